/*
 * Tests the database routines that recount seat totals for blocks and event dates, delete a date
 * along with its rows, and build the Cinetel sales report. Most tests seed the same event through
 * SeedSeats, call one routine, then read the rows back through Db() and compare them with totals
 * worked out by hand.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using PELLANIX.Server.EF.Models;
using Xunit;

namespace Backend.Tests;

public class StoredProcedureTests : StandInTest
{
    /// <summary>
    /// Event 1, date 1: sector 1 with numbered block 1 (seats L, L, W, P, A) and unnumbered block 2
    /// (loads 35 and 13); sector 2 with numbered block 3 (one seat L). Date 2 with a sector alone.
    /// </summary>
    private void SeedSeats()
    {
        using var db = Db();
        var unnumbered = new EvcBlocchi { IdBlocco = 2, Numerato = null };
        // The loads add up to 30+10 = 40 L, 5 W, 2 P and 1 A, which is 48 in all; the unnumbered
        // test expects exactly these figures.
        unnumbered.EvcCarichis.Add(Seed.Load(1, 30, 5, 0, 0));
        unnumbered.EvcCarichis.Add(Seed.Load(2, 10, 0, 2, 1));
        var first = Seed.Sector(1);
        first.EvcBlocchis.Add(Seed.NumberedBlock(1, "L", "L", "W", "P", "A"));
        first.EvcBlocchis.Add(unnumbered);
        var second = Seed.Sector(2);
        second.EvcBlocchis.Add(Seed.NumberedBlock(3, "L"));
        var date = Seed.Date(1, Seed.Start);
        date.EvcSettoris.Add(first);
        date.EvcSettoris.Add(second);
        // The second date has only a sector with no blocks beneath it. Its totals therefore stay
        // zero in the event test, and it is the date left over after the delete test.
        var other = Seed.Date(2, Seed.Start.AddDays(1));
        other.EvcSettoris.Add(Seed.Sector(1));
        var ev = Seed.Event(1);
        ev.EvcDateEventos.Add(date);
        ev.EvcDateEventos.Add(other);
        db.Add(ev);
        db.SaveChanges();
    }

    private (int Total, int L, int W, int P, int A)[] Blocks()
    {
        using var db = Db();
        // Ordering by block id puts blocks 1, 2 and 3 at indexes 0 to 2, which the theory relies
        // on. AsEnumerable is needed because a C# expression tree cannot contain a tuple literal,
        // so the projection has to run in memory.
        return db.EvcBlocchis.Where(b => b.IdDataEvento == 1).OrderBy(b => b.IdBlocco).AsEnumerable()
            .Select(b => (b.TotalePosti, b.PostiL, b.PostiW, b.PostiP, b.PostiA)).ToArray();
    }

    [Fact]
    public async Task NumberedRecalculationCountsSeatsByState()
    {
        SeedSeats();

        await Db().RicalcolaPostiBlocchiNumeratiAsync(1, 1);

        // Block 1 counts its seats L, L, W, P and A as 2 L, 1 W, 1 P and 1 A out of 5. The
        // unnumbered block 2 has no seats to count and keeps its zeros.
        Assert.Equal([(5, 2, 1, 1, 1), (0, 0, 0, 0, 0), (1, 1, 0, 0, 0)], Blocks());
    }

    [Fact]
    public async Task UnnumberedRecalculationSumsTheLoads()
    {
        SeedSeats();

        await Db().RicalcolaPostiBlocchiNonNumeratiDaCarichiAsync(1, 1);

        Assert.Equal([(0, 0, 0, 0, 0), (48, 40, 5, 2, 1), (0, 0, 0, 0, 0)], Blocks());
    }

    [Fact]
    public async Task EventRecalculationUpdatesBlocksAndDateTotals()
    {
        SeedSeats();

        await Db().RicalcolaPostiEventoAsync(1, 1);

        Assert.Equal([(5, 2, 1, 1, 1), (48, 40, 5, 2, 1), (1, 1, 0, 0, 0)], Blocks());
        using var db = Db();
        var dates = db.EvcDateEventos.OrderBy(d => d.IdDataEvento).ToList();
        // 54 = 5 + 48 + 1 across the three blocks, and 43 = 2 + 40 + 1, the L counts of those
        // blocks. So the date's free total matches the sum of the L seats.
        Assert.Equal((54, 43), (dates[0].TotalePosti, dates[0].TotalePostiLiberi));
        Assert.Equal((0, 0), (dates[1].TotalePosti, dates[1].TotalePostiLiberi));
    }

    /// <summary>
    /// With sector 2 alone, only block 3 is recounted. With block 1 alone, only block 1 is
    /// recounted. Sector 1 with block 3 matches nothing, because block 3 sits in sector 2, so both
    /// totals stay zero.
    /// </summary>
    [Theory]
    [InlineData(2, null, 0, 1)]
    [InlineData(null, 1, 5, 0)]
    [InlineData(1, 3, 0, 0)]
    public async Task NumberedRecalculationFiltersLeaveOtherBlocksAsTheyWere(int? sector, int? block, int firstTotal, int thirdTotal)
    {
        SeedSeats();

        await Db().RicalcolaPostiBlocchiNumeratiAsync(1, 1, sector, block);

        var blocks = Blocks();
        Assert.Equal((firstTotal, thirdTotal), (blocks[0].Total, blocks[2].Total));
    }

    [Fact]
    public async Task DateDeleteRemovesTheDateWithItsRows()
    {
        SeedSeats();

        await Db().DateEventoDeleteAsync(101);

        using var db = Db();
        // Only the second date and its sector remain. Since that date had no blocks, the block,
        // seat and load tables all end up empty.
        Assert.Equal(2, db.EvcDateEventos.Single().IdDataEvento);
        Assert.Equal(2, db.EvcSettoris.Single().IdDataEvento);
        Assert.Empty(db.EvcBlocchis);
        Assert.Empty(db.EvcPostiEventos);
        Assert.Empty(db.EvcCarichis);
    }

    [Fact]
    public async Task DateDeleteOfAnUnknownIdChangesNothing()
    {
        SeedSeats();

        await Db().DateEventoDeleteAsync(999);

        using var db = Db();
        Assert.Equal(2, db.EvcDateEventos.Count());
        Assert.Equal(3, db.EvcBlocchis.Count());
    }

    [Fact]
    public async Task CinetelReportGroupsTicketsByDateWithinTheBounds()
    {
        using (var db = Db())
        {
            var structure = new SvcStrutture
                { Descrizione = "Multisala", Luogo = "Roma", Indirizzo = "Via Roma 1", Cap = "00100", Provincia = "RM", Regione = "Lazio", CodiceCinemaCinetel = 900 };
            structure.SvcLocalis.Add(new SvcLocali { DescrizioneStruttura = "Sala 1", Luogo = "Roma", CmpCodeLocale = "CMP1", CodiceSalaCinetel = "S1" });
            var ev = Seed.Event(1);
            db.AddRange(structure, ev);
            foreach (var day in new[] { 0, 1, 5 })
            {
                // The dates fall on Start, Start+1 and Start+5, and each one gets its own price
                // list.
                var date = Seed.Date(day + 1, Seed.Start.AddDays(day));
                var priceList = Seed.PriceList(1);
                date.EvcListinis.Add(priceList);
                ev.EvcDateEventos.Add(date);
                // Issued 5 days before the first date (before the billing bounds), 2 days before (inside) and on it (after them).
                int[] daysBefore = day == 0 ? [5, 2, 2, 0] : [5, 2, 0];
                foreach (var before in daysBefore)
                    db.Add(Seed.Ticket(priceList, Seed.Start.AddDays(-before)));
            }
            db.SaveChanges();
        }

        // The range from Start-1 to Start+2 keeps the first two dates and drops the one at
        // Start+5. Of the tickets, only those issued two days before are counted.
        var rows = await Db().RunReportVenditeCinetelAsync(
            Seed.Start.AddDays(-1), Seed.Start.AddDays(2), Seed.Start.AddDays(-1), Seed.Start.AddDays(-3));

        Assert.Equal(2, rows.Count);
        Assert.All(rows, r => Assert.Equal(("S1", 900L, 701L), (r.CodiceSalaCinetel, r.CodiceCinemaCinetel, r.CodiceFilmCinetel)));
        Assert.Equal([Seed.Start, Seed.Start.AddDays(1)], rows.Select(r => r.DataOraEvento));
        Assert.Equal([2, 1], rows.Select(r => r.Presenze));
        // Each counted ticket brings 9.75, or 8.50 without presale. The first date's two tickets
        // therefore give 19.50 and 17.00, and the second date's one ticket gives 9.75 and 8.50.
        Assert.Equal([19.50m, 9.75m], rows.Select(r => r.Incasso));
        Assert.Equal([17.00m, 8.50m], rows.Select(r => r.IncassoSenzaPrevendita));
    }
}
