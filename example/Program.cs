// The back end on the SQL Server stand-in: an event with two dates, the seat recalculation, the
// Cinetel report and the delete of a date.
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using PELLANIX.Server.EF;
using PELLANIX.Server.EF.Models;
using SqlServerStandIn;

// Seeds a venue, an event with two dates and two tickets in one context, then uses a second
// context to recalculate seats for date 1, print the sales report and delete the second date. Both
// contexts share the same options, so they see the same in-memory database.
var options = StandInDatabase.Open();
var start = new DateTime(2026, 12, 20, 21, 0, 0);

using (var db = new Nts100DbContext(options))
{
    var structure = new SvcStrutture
    {
        Descrizione = "Multisala", Luogo = "Roma", Indirizzo = "Via Roma 1", Cap = "00100", Provincia = "RM",
        Regione = "Lazio", CodiceCinemaCinetel = 900,
    };
    // CMP1 matches the event's CmpCodeLocale, which is the column the report uses to join venue to
    // event; S1 and the structure's 900 are the codes the report prints.
    structure.SvcLocalis.Add(new SvcLocali { DescrizioneStruttura = "Sala 1", Luogo = "Roma", CmpCodeLocale = "CMP1", CodiceSalaCinetel = "S1" });

    var numbered = new EvcBlocchi { IdBlocco = 1, Numerato = true, DesBlocco = "Platea" };
    // Seat states L, L, W, A give this block 4 seats, 2 of them L.
    foreach (var (col, state) in new[] { (1, "L"), (2, "L"), (3, "W"), (4, "A") })
        numbered.EvcPostiEventos.Add(new EvcPostiEvento { IdRiga = 1, IdCol = col, StatoPosto = state });
    var unnumbered = new EvcBlocchi { IdBlocco = 2, Numerato = false, DesBlocco = "Galleria" };
    // The load carries its own split: 48 L plus 2 A make up its CaricoQta of 50.
    unnumbered.EvcCarichis.Add(new EvcCarichi { IdCarico = 1, CaricoQta = 50, PostiL = 48, PostiA = 2 });
    var sector = new EvcSettori { IdSettore = 1, Descrizione = "Sala" };
    sector.EvcBlocchis.Add(numbered);
    sector.EvcBlocchis.Add(unnumbered);
    var priceList = new EvcListini
    {
        IdListino = 1, DescrizioneTipo = "Intero", CorrispettivoLordo = 8.50m, Prevendita = 1.00m,
        DataOraInizioValidita = start.AddMonths(-1), DataOraFineValidita = start,
    };
    var first = new EvcDateEvento { IdDataEvento = 1, IddateEvento = 101, DataOraEvento = start };
    first.EvcSettoris.Add(sector);
    first.EvcListinis.Add(priceList);
    // The second date is a day later and holds IddateEvento 102 and an empty sector; it is the
    // date deleted at the end.
    var second = new EvcDateEvento { IdDataEvento = 2, IddateEvento = 102, DataOraEvento = start.AddDays(1) };
    second.EvcSettoris.Add(new EvcSettori { IdSettore = 1, Descrizione = "Sala" });

    var ev = new EvcEventi
    {
        IdEvento = 1, Titolo = "Prima", Struttura = "Multisala", Locale = "Sala 1", CodiceLocale = "L1", CmpCodeLocale = "CMP1",
        SwfStruttura = "sala1.swf", DescrizioneEvento = "Prima visione", Genere = "01", TipoTassazione = "S", CodiceFilmCinetel = 701,
    };
    ev.EvcDateEventos.Add(first);
    ev.EvcDateEventos.Add(second);
    db.AddRange(structure, ev);
    for (var i = 0; i < 2; i++)
    {
        // Each ticket copies the 8.50 price and the 1.00 presale, and is issued two days before
        // the show, inside the price list's validity.
        db.Add(new FisEmissioni
        {
            Listino = priceList, DataOraEmissione = start.AddDays(-2), IdTerminale = 1,
            CorrispettivoLordo = priceList.CorrispettivoLordo, Prevendita = priceList.Prevendita,
        });
    }
    db.SaveChanges();
}

// A fresh context tracks nothing, so the query below reads the totals written by SQL rather than
// handing back a date instance tracked with its old values.
using (var db = new Nts100DbContext(options))
{
    await db.RicalcolaPostiEventoAsync(1, 1);
    var date = db.EvcDateEventos.Single(d => d.IdDataEvento == 1);
    Console.WriteLine($"Date 1: {date.TotalePosti} seats, {date.TotalePostiLiberi} free");

    // Null filters set no time range, and the inner join to tickets drops dates that have none, so
    // one row is expected: 2 tickets, 19.00 with presale, 17.00 without.
    foreach (var row in await db.RunReportVenditeCinetelAsync(null, null, null, null))
    {
        Console.WriteLine($"Cinetel: room {row.CodiceSalaCinetel}, cinema {row.CodiceCinemaCinetel}, film {row.CodiceFilmCinetel}, "
            + $"{row.DataOraEvento:yyyy-MM-dd HH:mm}: {row.Presenze} tickets, {row.Incasso} with presale, {row.IncassoSenzaPrevendita} without");
    }

    await db.DateEventoDeleteAsync(102);
    // Include loads the sectors so that Count reflects the rows still in the database after the
    // delete.
    foreach (var left in db.EvcDateEventos.Include(d => d.EvcSettoris).OrderBy(d => d.IdDataEvento))
        Console.WriteLine($"Left: date {left.IdDataEvento} with {left.EvcSettoris.Count} sector(s)");
}
