/*
 * Read row for one event with all its descriptive, tax, venue and channel fields, and seat figures
 * that are nullable. It spans a range of dates through DataOraEventoMin and DataOraEventoMax and
 * through PrimaData and UltimaData. ViewNts100PrenotazioneEventiFuturiDate repeats most of these
 * fields once per date.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public class ViewNts100PrenotazioneEventiFuturi
{
    /// <summary>
    /// These are nullable here but non-nullable in the per-date class, except for the percentage,
    /// so code shared between the two must handle null.
    /// </summary>
    public int? PercentualePostiDisponibili { get; set; }

    public int? TotalePostiLiberi { get; set; }

    public int? TotalePosti { get; set; }

    public string Titolo { get; set; } = null!;

    public string Struttura { get; set; } = null!;

    public string Luogo { get; set; } = null!;

    public bool Abbonamento { get; set; }

    public string? Turno { get; set; }

    public string? Locale { get; set; }

    public string? Organizzatore { get; set; }

    public string DescrizioneEvento { get; set; } = null!;

    public bool Conferma { get; set; }

    public DateTime? DataChiusura { get; set; }

    public string Rassegna { get; set; } = null!;

    public string? Genere { get; set; }

    public int IdEvento { get; set; }

    public string Gestore { get; set; } = null!;

    public string? NoteRete { get; set; }

    public string? UrlEvento { get; set; }

    public string TipoTassazione { get; set; } = null!;

    /// <summary>
    /// Incidenza is a required int, while IncidenzaGenere is nullable.
    /// </summary>
    public int Incidenza { get; set; }

    public bool MultiGenere { get; set; }

    public string? TipoGenere { get; set; }

    public int? IncidenzaGenere { get; set; }

    public string? ProduttoreCinema { get; set; }

    public string? Autore { get; set; }

    public string? Esecutore { get; set; }

    public string? Nazionalita { get; set; }

    public string SwfStruttura { get; set; } = null!;

    public string CmpCodeLocale { get; set; } = null!;

    public long? IdLocale { get; set; }

    /// <summary>
    /// This class holds two pairs of range dates, Min/Max and PrimaData/UltimaData, and nothing
    /// here ties one pair to the other.
    /// </summary>
    public DateTime? DataOraEventoMin { get; set; }

    public DateTime? DataOraEventoMax { get; set; }

    /// <summary>
    /// Riservato is nullable here but a plain bool in the per-date class.
    /// </summary>
    public bool? Riservato { get; set; }

    public long? IdcanaleDiVendita { get; set; }

    public int? IdOrganizzatore { get; set; }

    public long? IdStruttura { get; set; }

    public string? PresentedBy { get; set; }

    public string? SottoTitolo { get; set; }

    /// <summary>
    /// This is required, unlike the other optional text fields next to it.
    /// </summary>
    public string NotaEventoPerStampa { get; set; } = null!;

    public string? Cforganizzatore { get; set; }

    public DateTime? PrimaData { get; set; }

    public DateTime? UltimaData { get; set; }
}
