/*
 * Read row for one event date. It repeats most fields of ViewNts100PrenotazioneEventiFuturi and
 * adds DataOraEvento, IdDataEvento and IddateEvento. It drops the range dates, Turno, PresentedBy,
 * SottoTitolo, NotaEventoPerStampa and Cforganizzatore.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public class ViewNts100PrenotazioneEventiFuturiDate
{
    public int? PercentualePostiDisponibili { get; set; }

    /// <summary>
    /// The seat totals are non-nullable here, so a null in their source columns cannot be read into
    /// this class.
    /// </summary>
    public int TotalePostiLiberi { get; set; }

    public int TotalePosti { get; set; }

    public string Titolo { get; set; } = null!;

    public string Struttura { get; set; } = null!;

    public string Luogo { get; set; } = null!;

    public bool Abbonamento { get; set; }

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

    public DateTime DataOraEvento { get; set; }

    /// <summary>
    /// IdDataEvento (int) and IddateEvento (long) are separate columns; this class does not relate
    /// one to the other.
    /// </summary>
    public int IdDataEvento { get; set; }

    public long IddateEvento { get; set; }

    /// <summary>
    /// Riservato is a required bool here, whereas the per-event class holds it as bool?.
    /// </summary>
    public bool Riservato { get; set; }

    public long? IdcanaleDiVendita { get; set; }

    public int? IdOrganizzatore { get; set; }

    public long? IdStruttura { get; set; }
}
