using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using PELLANIX.Server.EF.Models;
using Xunit;

namespace Backend.Tests;

public class StandInJobsTests : StandInTest
{
    [Fact]
    public void EventCatalogueLoadsBackThroughItsNavigations()
    {
        using (var db = Db())
        {
            // The channel is never added itself; it is saved because the label and the link reach
            // it through their navigations.
            var channel = new AnaCanaliDiVenditum { Descrizione = "Web", CodiceBreve = "WEB" };
            // Setting the default channel from the label's side is what should make the label
            // appear in the channel's AnaEtichettePostiAzienda collection when it is read back.
            var label = new AnaEtichettePostiAziendum
                { IdEtichettePostiAzienda = 5, Descrizione = "Stampa", CodiceBreve = "ST", IdcanaleDiVenditaDefaultNavigation = channel };
            var date = Seed.Date(1, Seed.Start);
            var sector = Seed.Sector(1);
            // Block 2 has Numerato false and keeps its seats as a load of 40 instead of seat rows.
            var unnumbered = new EvcBlocchi { IdBlocco = 2, Numerato = false };
            unnumbered.EvcCarichis.Add(Seed.Load(1, 40, 0, 0, 0));
            sector.EvcBlocchis.Add(Seed.NumberedBlock(1, "L", "W"));
            sector.EvcBlocchis.Add(unnumbered);
            date.EvcSettoris.Add(sector);
            var full = Seed.PriceList(1);
            var bundle = Seed.PriceList(2);
            full.EvcRidottis.Add(new EvcRidotti { IdRidotto = 1, DescrizioneRidotto = "Under 14", RprezzoBigliettoSiae = 5m });
            date.EvcListinis.Add(full);
            date.EvcListinis.Add(bundle);
            // This link names price list 1 by key value only, while the channel comes by
            // navigation; price list 1 is saved in the same call.
            date.EvcListiniCanaliDiVendita.Add(new EvcListiniCanaliDiVenditum { IdListino = 1, IdcanaleDiVenditaNavigation = channel });
            // Block 1 and label 5 are named by value, and both are saved in the same call.
            date.EvcPostiEventoEtichettes.Add(new EvcPostiEventoEtichette { IdBlocco = 1, IdEtichettePostiAzienda = 5 });
            var ev = Seed.Event(1);
            ev.EvcDateEventos.Add(date);
            // The pair row puts bundle (price list 2) on its Id side and full (price list 1) on
            // its IdNavigation side, with Cardinalita 2.
            db.AddRange(ev, label, new EvcListiniListini { Id = bundle, IdNavigation = full, Cardinalita = 2 });
            db.SaveChanges();
        }

        using (var db = Db())
        {
            // EvcSettoris is included twice because each ThenInclude chain follows one path; EF
            // merges the paths, so sectors and blocks load once with both their seats and their
            // loads.
            var date = db.EvcDateEventos
                .Include(d => d.IdEventoNavigation)
                .Include(d => d.EvcSettoris).ThenInclude(s => s.EvcBlocchis).ThenInclude(b => b.EvcPostiEventos)
                .Include(d => d.EvcSettoris).ThenInclude(s => s.EvcBlocchis).ThenInclude(b => b.EvcCarichis)
                .Include(d => d.EvcListinis).ThenInclude(l => l.EvcRidottis)
                .Include(d => d.EvcListinis).ThenInclude(l => l.EvcListiniListiniIds)
                .Include(d => d.EvcListiniCanaliDiVendita).ThenInclude(c => c.IdcanaleDiVenditaNavigation.AnaEtichettePostiAzienda)
                .Include(d => d.EvcPostiEventoEtichettes)
                .Single();

            Assert.Equal("Film 1", date.IdEventoNavigation.Titolo);
            // Collections come back in no set order, so the blocks are sorted by IdBlocco before
            // indexing.
            var blocks = date.EvcSettoris.Single().EvcBlocchis.OrderBy(b => b.IdBlocco).ToList();
            Assert.Equal(["L", "W"], blocks[0].EvcPostiEventos.OrderBy(p => p.IdCol).Select(p => p.StatoPosto));
            Assert.Empty(blocks[0].EvcCarichis);
            Assert.Equal(40, blocks[1].EvcCarichis.Single().CaricoQta);
            var full = date.EvcListinis.Single(l => l.IdListino == 1);
            Assert.Equal("Under 14", full.EvcRidottis.Single().DescrizioneRidotto);
            // The pair row sits in bundle's EvcListiniListiniIds, and its IdNavigation is the same
            // instance loaded as full; full's own collection stays empty because that collection
            // follows the Id side only.
            var link = date.EvcListinis.Single(l => l.IdListino == 2).EvcListiniListiniIds.Single();
            Assert.Same(full, link.IdNavigation);
            Assert.Empty(full.EvcListiniListiniIds);
            var channel = date.EvcListiniCanaliDiVendita.Single().IdcanaleDiVenditaNavigation;
            Assert.Equal("WEB", channel.CodiceBreve);
            // Label 5 appears from the channel's side because its default channel was set when
            // seeding.
            Assert.Equal(5, channel.AnaEtichettePostiAzienda.Single().IdEtichettePostiAzienda);
            Assert.Equal(5, date.EvcPostiEventoEtichettes.Single().IdEtichettePostiAzienda);
        }
    }

    [Fact]
    public void AccountsAndUsersKeepEachCollectionToItsOwnRows()
    {
        var userId = Guid.NewGuid();
        using (var db = Db())
        {
            // Account 1 carries an agency row and an organiser row, both created through its
            // navigations.
            var account = new AnaAccount
            {
                Idanagrafica = 1, RagioneSociale = "Cinema Srl",
                AnaAgenzie = new AnaAgenzie { NomeBreve = "Agenzia" },
                AnaOrganizzatori = new AnaOrganizzatori { NomeBreve = "Organizzatore", TipoOrganizzatore = "O" },
            };
            var child = new AnaAccount { Idanagrafica = 2, RagioneSociale = "Filiale" };
            account.AnaContattis.Add(new AnaContatti { Idtipo = "TEL", Valore = "0123" });
            // The child link names account 2 by value; account 2 is added in the same save.
            account.AnaAccountFiglis.Add(new AnaAccountFigli { IdanagraficaChild = 2, Funzione = "Filiale" });
            var home = new CfgTerminali { IdTerminale = 10 };
            var other = new CfgTerminali { IdTerminale = 11 };
            // The user points at account 1 and terminal 10 through single default navigations; the
            // collections below link it again, by another relation, to terminal 11, to the agency
            // and to account 2.
            var user = new UsrUser
            {
                UserId = userId, UserName = "Cassa", LoweredUserName = "cassa",
                IdAnagraficaAccountUtenteNavigation = account, IdTerminaleDefaultNavigation = home,
                UsrLoginDatum = new UsrLoginDatum { Password = "hash" },
            };
            user.UsrUsersRoles.Add(new UsrUsersRole { Role = new UsrRole { RoleId = Guid.NewGuid(), RoleName = "Cassiere" } });
            user.IdTerminales.Add(other);
            user.Idagenzia.Add(account.AnaAgenzie);
            user.Idanagraficas.Add(child);
            db.AddRange(user, child);
            db.SaveChanges();
        }

        using (var db = Db())
        {
            // Sorted so that index 0 is account 1 and index 1 is account 2.
            var accounts = db.AnaAccounts
                .Include(a => a.UsrUsers).Include(a => a.Users).Include(a => a.AnaContattis).Include(a => a.AnaAccountFiglis)
                .Include(a => a.AnaAgenzie!.Users).Include(a => a.AnaOrganizzatori)
                .OrderBy(a => a.Idanagrafica).ToList();
            // Account 1 sees the user only in UsrUsers, the side of the default-account link, and
            // account 2 sees it only in Users, the side filled through Idanagraficas, so the two
            // relations keep to their own rows.
            Assert.Equal(userId, accounts[0].UsrUsers.Single().UserId);
            Assert.Empty(accounts[0].Users);
            Assert.Equal(userId, accounts[1].Users.Single().UserId);
            Assert.Empty(accounts[1].UsrUsers);
            Assert.Equal(userId, accounts[0].AnaAgenzie!.Users.Single().UserId);
            Assert.Equal("Organizzatore", accounts[0].AnaOrganizzatori!.NomeBreve);
            Assert.Null(accounts[1].AnaAgenzie);
            Assert.Equal("0123", accounts[0].AnaContattis.Single().Valore);
            Assert.Equal(2, accounts[0].AnaAccountFiglis.Single().IdanagraficaChild);

            // The terminals repeat the check: terminal 10, the default, appears in UsrUsers, and
            // terminal 11, added through IdTerminales, appears in Users.
            var terminals = db.CfgTerminalis.Include(t => t.UsrUsers).Include(t => t.Users).OrderBy(t => t.IdTerminale).ToList();
            Assert.Single(terminals[0].UsrUsers);
            Assert.Empty(terminals[0].Users);
            Assert.Single(terminals[1].Users);
            Assert.Empty(terminals[1].UsrUsers);

            // Only one user was saved, so Single holds; its login data and its role were created
            // inline with it.
            var user = db.UsrUsers.Include(u => u.UsrLoginDatum).Include(u => u.UsrUsersRoles).ThenInclude(r => r.Role).Single();
            Assert.Equal("hash", user.UsrLoginDatum!.Password);
            Assert.Equal("Cassiere", user.UsrUsersRoles.Single().Role.RoleName);
        }
    }

    [Fact]
    public void TicketsLoadWithTheirPriceListDateConnectionBuyerPickupAndCancellations()
    {
        using (var db = Db())
        {
            var priceList = Seed.PriceList(1);
            var date = Seed.Date(1, Seed.Start);
            date.EvcListinis.Add(priceList);
            var ev = Seed.Event(1);
            ev.EvcDateEventos.Add(date);
            // The connection names event 1 and date 1 by value, matching the date seeded above.
            var connection = new WrkConnessioni { IdEvento = 1, IdDataEvento = 1, DataOra = Seed.Start.AddDays(-1) };
            var buyer = new AnaAnagrafica { Nome = "Anna", Cognome = "Rossi" };
            var first = Seed.Ticket(priceList, Seed.Start.AddDays(-1));
            var second = Seed.Ticket(priceList, Seed.Start.AddDays(-1));
            // Both tickets share one connection and one buyer, so each of those rows is inserted
            // once and referenced twice.
            foreach (var ticket in new[] { first, second })
            {
                ticket.Connessione = connection;
                ticket.Anagrafica = buyer;
            }
            var task = new TskHeader { DateCreated = Seed.Start };
            // first goes on the IdEmissioneNavigation side and second on the
            // IdEmissioneAnnulloNavigation side; the checks below expect each ticket to see the
            // row only in its matching collection.
            task.TskAnnullis.Add(new TskAnnulli { IdEmissioneNavigation = first, IdEmissioneAnnulloNavigation = second, CodCausale = "ANN" });
            db.AddRange(ev, first, second, task,
                new PrePrelievi { LastEmission = second, DataOraPrelievo = Seed.Start, IdTerminale = 1 });
            db.SaveChanges();
        }

        using (var db = Db())
        {
            // Only the price list was set on each ticket, yet the test expects the date reached
            // through the navigation named Id to be date 1, at Start.
            var tickets = db.FisEmissionis
                .Include(t => t.Listino).Include(t => t.Id).Include(t => t.Connessione).Include(t => t.Anagrafica)
                .Include(t => t.TskAnnulliIdEmissioneNavigations).Include(t => t.TskAnnulliIdEmissioneAnnulloNavigations)
                .OrderBy(t => t.IdEmissione).ToList();
            // After the sort by IdEmissione, tickets[0] is expected to be first and tickets[1]
            // second.
            Assert.Equal(2, tickets.Count);
            Assert.All(tickets, t =>
            {
                Assert.Equal("Intero", t.Listino!.DescrizioneTipo);
                Assert.Equal(Seed.Start, t.Id.DataOraEvento);
                Assert.Equal(1, t.Connessione!.IdEvento);
                Assert.Equal("Rossi", t.Anagrafica!.Cognome);
            });
            Assert.Single(tickets[0].TskAnnulliIdEmissioneNavigations);
            Assert.Empty(tickets[0].TskAnnulliIdEmissioneAnnulloNavigations);
            Assert.Empty(tickets[1].TskAnnulliIdEmissioneNavigations);
            Assert.Single(tickets[1].TskAnnulliIdEmissioneAnnulloNavigations);
            Assert.Equal(tickets[1].IdEmissione, db.PrePrelievis.Include(p => p.LastEmission).Single().LastEmission!.IdEmissione);
        }
    }

    [Fact]
    public void ConfigurationAndVenuesLoadBack()
    {
        using (var db = Db())
        {
            // The printer device and the card are new rows, saved along with the terminal through
            // its navigations.
            db.Add(new CfgTerminali
            {
                IdTerminale = 1,
                IdstampanteEclientDevicesNavigation = new CfgStampantiEclientDevice { Descrizione = "Termica" },
                IdcartaSiaeSigilliPreferenzialeNavigation = new SiaeCarteAttivazione
                    { SerialNumber = "SN1", FirmatarioNome = "Anna", FirmatarioCognome = "Rossi" },
            });
            db.Add(new CfgTipiModalitaIncasso { Codice = "CONT", Descrizione = "Contanti" });
            // The payment mode names its type only by the code CONT; the type row is added in the
            // same save.
            db.Add(new CfgModalitaIncasso { Titolo = "Cassa", CodiceTipo = "CONT", GruppoPos = "G1" });
            var venue = new SvcLocali { DescrizioneStruttura = "Sala 1", Luogo = "Roma", CmpCodeLocale = "CMP1" };
            venue.SvcPiantes.Add(new SvcPiante { Descrizione = "Pianta", Capienza = 120 });
            var structure = new SvcStrutture
                { Descrizione = "Multisala", Luogo = "Roma", Indirizzo = "Via Roma 1", Cap = "00100", Provincia = "RM", Regione = "Lazio" };
            structure.SvcLocalis.Add(venue);
            var partition = new SvcPartizione { Codice = "P1" };
            partition.SvcPartizioneBloccos.Add(new SvcPartizioneBlocco { IdBlocco = 1 });
            // The map carries the same CMP1 code as the venue and is saved together with its
            // partition and that partition's block row.
            var map = new SvcPartizionamentoMappa { CmpCodeLocale = "CMP1" };
            map.SvcPartiziones.Add(partition);
            db.AddRange(structure, map);
            db.SaveChanges();
        }

        using (var db = Db())
        {
            var terminal = db.CfgTerminalis
                .Include(t => t.IdstampanteEclientDevicesNavigation).Include(t => t.IdcartaSiaeSigilliPreferenzialeNavigation).Single();
            Assert.Equal("Termica", terminal.IdstampanteEclientDevicesNavigation!.Descrizione);
            Assert.Equal("SN1", terminal.IdcartaSiaeSigilliPreferenzialeNavigation!.SerialNumber);
            var payment = db.CfgModalitaIncassos.Include(m => m.CodiceTipoNavigation).Single();
            Assert.Equal("Contanti", payment.CodiceTipoNavigation.Descrizione);
            var venue = db.SvcLocalis.Include(l => l.IdStrutturaNavigation).Include(l => l.SvcPiantes).Single();
            Assert.Equal("Multisala", venue.IdStrutturaNavigation!.Descrizione);
            Assert.Equal(120, venue.SvcPiantes.Single().Capienza);
            var map = db.SvcPartizionamentoMappas.Include(m => m.SvcPartiziones).ThenInclude(p => p.SvcPartizioneBloccos).Single();
            Assert.Equal(1, map.SvcPartiziones.Single().SvcPartizioneBloccos.Single().IdBlocco);
        }
    }

    [Fact]
    public void ViewRowReadsBackWithItsNulls()
    {
        using var db = Db();
        long? noChannel = null;
        db.Database.ExecuteSql($"""
            INSERT INTO "vw_EvcDateEventoCanaliDiVendita" ("IdEvento", "IdDataEvento", "IddateEvento", "Riservato", "IdcanaleDiVendita")
            VALUES ({1}, {2}, {102L}, {true}, {noChannel})
            """);

        var row = db.VwEvcDateEventoCanaliDiVendita.Single();

        // The tuple compares the four filled columns in a single assertion.
        Assert.Equal((1, 2, 102L, true), (row.IdEvento, row.IdDataEvento, row.IddateEvento, row.Riservato));
        Assert.Null(row.IdcanaleDiVendita);
    }

    [Fact]
    public void SavingARowWhoseRequiredParentIsMissingFails()
    {
        using var db = Db();
        db.Add(new EvcSettori { IdEvento = 9, IdDataEvento = 9, IdSettore = 1, Descrizione = "Orfano" });

        Assert.Throws<DbUpdateException>(() => db.SaveChanges());
    }

    [Fact]
    public void DeletingADateTakesItsSectorsBlocksAndSeats()
    {
        using (var db = Db())
        {
            var sector = Seed.Sector(1);
            sector.EvcBlocchis.Add(Seed.NumberedBlock(1, "L", "L"));
            var date = Seed.Date(1, Seed.Start);
            date.EvcSettoris.Add(sector);
            var ev = Seed.Event(1);
            ev.EvcDateEventos.Add(date);
            db.Add(ev);
            db.SaveChanges();
        }

        using (var db = Db())
        {
            // ExecuteDelete sends one DELETE to the database without loading or tracking anything,
            // so the sectors, blocks and seats can only go through the database's own cascades.
            db.EvcDateEventos.Where(d => d.IdDataEvento == 1).ExecuteDelete();

            Assert.Empty(db.EvcSettoris);
            Assert.Empty(db.EvcBlocchis);
            Assert.Empty(db.EvcPostiEventos);
            // The event is the date's parent, so it stays.
            Assert.Single(db.EvcEventis);
        }
    }
}
