/*
 * Entity for an event keyed by IdEvento. It holds required Titolo, Struttura, Locale and Genere
 * strings, a taxation type and int Incidenza, abbonamento fields, first and last dates, and insert
 * and update timestamps. Its four collections hold the dates, labels, fiscal-system links and
 * connected-system links that refer to the event, and each starts empty.
 */
using System;
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public partial class EvcEventi
{
    public int IdEvento { get; set; }

    public string Titolo { get; set; } = null!;

    public string Struttura { get; set; } = null!;

    public string? Luogo { get; set; }

    public string Locale { get; set; } = null!;

    public bool Conferma { get; set; }

    public string CodiceLocale { get; set; } = null!;

    public string CmpCodeLocale { get; set; } = null!;

    public string SwfStruttura { get; set; } = null!;

    public bool PostiGenerati { get; set; }

    /// <summary>
    /// This is an int?, while FisEmissioniEsterne.IdOrganizzatore is a long?, so copying a value
    /// from there into here needs an explicit cast.
    /// </summary>
    public int? IdOrganizzatore { get; set; }

    public string? Organizzatore { get; set; }

    public string? Cforganizzatore { get; set; }

    public string DescrizioneEvento { get; set; } = null!;

    public DateTime? DataChiusura { get; set; }

    public string? Rassegna { get; set; }

    public string Genere { get; set; } = null!;

    public string? Gestore { get; set; }

    public string? NoteRete { get; set; }

    public string? UrlEvento { get; set; }

    public string TipoTassazione { get; set; } = null!;

    public int Incidenza { get; set; }

    public bool MultiGenere { get; set; }

    public string? TipoGenere { get; set; }

    public string? DescTipoGenere { get; set; }

    public int? IncidenzaGenere { get; set; }

    public string? ProduttoreCinema { get; set; }

    public string? Autore { get; set; }

    public string? Esecutore { get; set; }

    public string? Nazionalita { get; set; }

    public string? Distributore { get; set; }

    /// <summary>
    /// Abbonamento is a plain bool, but PiantaAbbonamento is a bool?, so only the latter can be
    /// left unset.
    /// </summary>
    public bool Abbonamento { get; set; }

    public bool? PiantaAbbonamento { get; set; }

    public string? CodiceAbbonamento { get; set; }

    public int? IdRassegna { get; set; }

    public DateTime? Validita { get; set; }

    public string? Turno { get; set; }

    /// <summary>
    /// Both counters are non-nullable ints that start at 0; nothing in this class checks one
    /// against the other.
    /// </summary>
    public int QuantitaEventiAbilitati { get; set; }

    public int QuantitaEventiAssegnati { get; set; }

    public string? CampoTesto1 { get; set; }

    public string? CampoTesto2 { get; set; }

    /// <summary>
    /// PrimaData and UltimaData are stored columns; nothing here keeps them in step with the dates
    /// in EvcDateEventos.
    /// </summary>
    public DateTime? PrimaData { get; set; }

    public DateTime? UltimaData { get; set; }

    public DateTime? DataOraInserimento { get; set; }

    public bool? StampaStruttura { get; set; }

    public bool AncheDigitale { get; set; }

    public string? PathLocandina { get; set; }

    public string? ExtendedInfoXml { get; set; }

    /// <summary>
    /// This is a long?, so an event may have no code at all.
    /// </summary>
    public long? CodiceFilmCinetel { get; set; }

    /// <summary>
    /// It is settable like any other property; nothing in this class updates it on save.
    /// </summary>
    public DateTime? DataOraLastUpd { get; set; }

    /// <summary>
    /// Initialized to empty HashSets, so a new event can collect child rows before it is saved.
    /// </summary>
    public virtual ICollection<EvcDateEvento> EvcDateEventos { get; set; } = new HashSet<EvcDateEvento>();

    public virtual ICollection<EvcEventiEtichette> EvcEventiEtichettes { get; set; } = new HashSet<EvcEventiEtichette>();

    public virtual ICollection<FisEventiSistemiFiscali> FisEventiSistemiFiscalis { get; set; } = new HashSet<FisEventiSistemiFiscali>();

    public virtual ICollection<NetEventiSistemiCollegati> NetEventiSistemiCollegatis { get; set; } = new HashSet<NetEventiSistemiCollegati>();
}
