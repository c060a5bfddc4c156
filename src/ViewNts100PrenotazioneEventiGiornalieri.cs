/*
 * Carries one record of event data as a partial class whose members are settable auto-properties
 * with no logic, so another declaration of the same partial class can add members without editing
 * this one. Every property is nullable except Abbonamento, Conferma, IdEvento, Incidenza and
 * MultiGenere, so a consumer must allow for null everywhere else. Those five read false or 0 on a
 * new instance until assigned.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class ViewNts100PrenotazioneEventiGiornalieri
{
    /// <summary>
    /// Being int?, it holds whole numbers only, and null is a separate state from 0, so a caller
    /// must not read a missing value as zero.
    /// </summary>
    public int? PercentualePostiDisponibili { get; set; }

    public int? TotalePostiLiberi { get; set; }

    public int? TotalePosti { get; set; }

    public string? Titolo { get; set; }

    public string? Struttura { get; set; }

    public string? Luogo { get; set; }

    public bool Abbonamento { get; set; }

    public string? Turno { get; set; }

    public string? Locale { get; set; }

    public string? Organizzatore { get; set; }

    public string? DescrizioneEvento { get; set; }

    public bool Conferma { get; set; }

    public DateTime? DataChiusura { get; set; }

    public string? Rassegna { get; set; }

    public string? Genere { get; set; }

    public int IdEvento { get; set; }

    public string? Gestore { get; set; }

    public string? NoteRete { get; set; }

    public string? UrlEvento { get; set; }

    public string? TipoTassazione { get; set; }

    public int Incidenza { get; set; }

    public bool MultiGenere { get; set; }

    public string? TipoGenere { get; set; }

    public int? IncidenzaGenere { get; set; }

    public string? ProduttoreCinema { get; set; }

    public string? Autore { get; set; }

    public string? Esecutore { get; set; }

    public string? Nazionalita { get; set; }

    public string? SwfStruttura { get; set; }

    public string? CmpCodeLocale { get; set; }

    public long? IdLocale { get; set; }

    /// <summary>
    /// DataOraEventoMin and DataOraEventoMax are separate nullable values, and nothing here keeps
    /// Min at or before Max, so either or both may be null.
    /// </summary>
    public DateTime? DataOraEventoMin { get; set; }

    public DateTime? DataOraEventoMax { get; set; }

    public bool? Riservato { get; set; }

    public long? IdcanaleDiVendita { get; set; }

    public int? IdOrganizzatore { get; set; }

    public long? IdStruttura { get; set; }

    public string? PresentedBy { get; set; }

    public string? SottoTitolo { get; set; }

    public string? NotaEventoPerStampa { get; set; }

    public string? Cforganizzatore { get; set; }

    public DateTime? PrimaData { get; set; }

    public DateTime? UltimaData { get; set; }
}
