/*
 * Carries one flat report row with no navigation properties, so every value arrives already joined
 * as text or number. It covers a terminal and its Causale, text for event and venue, organiser and
 * agency fields, issue data, and nullable decimal totals.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public class RptRapportoDiCassa
{
    public int IdTerminale { get; set; }

    public string DescTerminale { get; set; } = null!;

    public string Causale { get; set; } = null!;

    public int QtaPrelievo { get; set; }

    public string? Titolo { get; set; }

    public string? Struttura { get; set; }

    public string? Luogo { get; set; }

    public string? Locale { get; set; }

    public int? IdOrganizzatore { get; set; }

    public string? Organizzatore { get; set; }

    public string? Cforganizzatore { get; set; }

    public DateTime? DataEvento { get; set; }

    /// <summary>
    /// OraEvento is a string, separate from the nullable DataEvento date, so building one date-time
    /// from the two needs a parse step.
    /// </summary>
    public string? OraEvento { get; set; }

    public int? IdAgenzia { get; set; }

    public string? AgenziaPrelievo { get; set; }

    public string? ModalitaIncasso { get; set; }

    public DateTime? DataEmissione { get; set; }

    public string? Ivapreassolta { get; set; }

    public int? IdEvento { get; set; }

    public int? IdDataEvento { get; set; }

    public int? QuantitaOp { get; set; }

    /// <summary>
    /// Each Tot* amount is nullable, so when summing over rows a missing value must be handled on
    /// its own, for example with ?? 0.
    /// </summary>
    public decimal? TotCorrispettivoLordo { get; set; }

    public decimal? TotPrevendita { get; set; }

    public decimal? TotComplementari { get; set; }

    public decimal? TotCommissioni { get; set; }

    public decimal? TotIncasso { get; set; }

    public string? TipoTitolo { get; set; }

    public decimal? CorrispettivoPreassolta { get; set; }

    public decimal? PrevenditaPreassolta { get; set; }
}
