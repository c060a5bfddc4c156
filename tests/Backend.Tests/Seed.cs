/*
 * Builds seed rows with their required values filled in, and gives each test class instance its
 * own in-memory database. Ids feed the derived values, so a test can predict them: Date(2) gets
 * IddateEvento 102 and Event(1) gets film code 701. Callers attach children through the navigation
 * collections.
 */
using System;
using Microsoft.EntityFrameworkCore;
using PELLANIX.Server.EF;
using PELLANIX.Server.EF.Models;
using SqlServerStandIn;

namespace Backend.Tests;

/// <summary>
/// Rows with their required columns filled, for the tests on the stand-in.
/// </summary>
static class Seed
{
    public static readonly DateTime Start = new(2026, 12, 20, 21, 0, 0);

    public static EvcEventi Event(int id) => new()
    {
        IdEvento = id, Titolo = "Film " + id, Struttura = "Multisala", Locale = "Sala 1", CodiceLocale = "L1",
        CmpCodeLocale = "CMP1", SwfStruttura = "sala1.swf", DescrizioneEvento = "Prima visione", Genere = "01",
        TipoTassazione = "S", CodiceFilmCinetel = 700 + id,
    };

    public static EvcDateEvento Date(int id, DateTime at) => new() { IdDataEvento = id, IddateEvento = 100 + id, DataOraEvento = at };

    public static EvcSettori Sector(int id) => new() { IdSettore = id, Descrizione = "Settore " + id };

    /// <summary>
    /// Seats go in row 1 from column 1, in argument order, so NumberedBlock(1, "L", "W") gives
    /// column 1 L and column 2 W; with no states the block has no seats.
    /// </summary>
    public static EvcBlocchi NumberedBlock(int id, params string[] seatStates)
    {
        var block = new EvcBlocchi { IdBlocco = id, Numerato = true };
        for (var col = 1; col <= seatStates.Length; col++)
            block.EvcPostiEventos.Add(new EvcPostiEvento { IdRiga = 1, IdCol = col, StatoPosto = seatStates[col - 1] });
        return block;
    }

    /// <summary>
    /// CaricoQta is the sum of the four counts, so Load(1, 40, 0, 0, 0) gives 40.
    /// </summary>
    public static EvcCarichi Load(int id, int l, int w, int p, int a) =>
        new() { IdCarico = id, CaricoQta = l + w + p + a, PostiL = l, PostiW = w, PostiP = p, PostiA = a };

    /// <summary>
    /// The validity runs from a month before Start up to Start itself.
    /// </summary>
    public static EvcListini PriceList(int id) => new()
    {
        IdListino = id, DescrizioneTipo = "Intero", CorrispettivoLordo = 8.50m, Prevendita = 1.25m,
        DataOraInizioValidita = Start.AddMonths(-1), DataOraFineValidita = Start,
    };

    /// <summary>
    /// Price and presale are decimals copied when the ticket is built, so later edits to the price
    /// list do not reach the ticket.
    /// </summary>
    public static FisEmissioni Ticket(EvcListini priceList, DateTime issued) => new()
    {
        Listino = priceList, DataOraEmissione = issued, IdTerminale = 1,
        CorrispettivoLordo = priceList.CorrispettivoLordo, Prevendita = priceList.Prevendita,
    };
}

/// <summary>
/// Each test gets its own database on the stand-in, and a new context for each step.
/// </summary>
public abstract class StandInTest
{
    /// <summary>
    /// xUnit creates a new instance of the test class for each test, so every test opens its own
    /// database.
    /// </summary>
    private readonly DbContextOptions<Nts100DbContext> options = StandInDatabase.Open();

    protected Nts100DbContext Db() => new(options);
}
