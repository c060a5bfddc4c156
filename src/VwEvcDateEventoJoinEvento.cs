/*
 * Carries one wide record as a partial class of settable auto-properties with no logic, and many
 * of its members share names with ViewNts100PrenotazioneEventiGiornalieri. Names prefixed Evento,
 * such as EventoDataChiusura and EventoDataOraInserimento, sit beside unprefixed DataChiusura and
 * DataOraInserimento. They are separate properties, and nothing here keeps them equal.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class VwEvcDateEventoJoinEvento
{
    /// <summary>
    /// IdEvento and IdDataEvento are int, while IddateEvento is long, and the three are distinct
    /// properties.
    /// </summary>
    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public string Titolo { get; set; } = null!;

    public string Struttura { get; set; } = null!;

    public string Luogo { get; set; } = null!;

    public string? Locale { get; set; }

    public bool EventoConferma { get; set; }

    public string CodiceLocale { get; set; } = null!;

    public string? CmpCodeLocale { get; set; }

    public string? SwfStruttura { get; set; }

    public bool PostiGenerati { get; set; }

    public int? IdOrganizzatore { get; set; }

    public string? Organizzatore { get; set; }

    public string? Cforganizzatore { get; set; }

    public string? DescrizioneEvento { get; set; }

    public DateTime? EventoDataChiusura { get; set; }

    public string? Rassegna { get; set; }

    public string? Genere { get; set; }

    public string? Gestore { get; set; }

    public string? NoteRete { get; set; }

    public string? UrlEvento { get; set; }

    public string? TipoTassazione { get; set; }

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

    public bool Abbonamento { get; set; }

    public bool PiantaAbbonamento { get; set; }

    public string? CodiceAbbonamento { get; set; }

    public int? IdRassegna { get; set; }

    public DateTime? Validita { get; set; }

    public string? Turno { get; set; }

    /// <summary>
    /// Both counts are plain ints with no bound between them, and nothing here keeps
    /// QuantitaEventiAssegnati at or below QuantitaEventiAbilitati.
    /// </summary>
    public int QuantitaEventiAbilitati { get; set; }

    public int QuantitaEventiAssegnati { get; set; }

    public string? CampoTesto1 { get; set; }

    public string? CampoTesto2 { get; set; }

    public DateTime? PrimaData { get; set; }

    public DateTime? UltimaData { get; set; }

    public DateTime? EventoDataOraInserimento { get; set; }

    public bool StampaStruttura { get; set; }

    public bool AncheDigitale { get; set; }

    public string? PathLocandina { get; set; }

    /// <summary>
    /// EventoExtendedInfoXml and ExtendedInfoXml are plain strings, and nothing here parses them or
    /// checks that they hold well-formed XML.
    /// </summary>
    public string? EventoExtendedInfoXml { get; set; }

    public long IddateEvento { get; set; }

    public DateTime DataOraEvento { get; set; }

    public bool Conferma { get; set; }

    public DateTime? DataChiusura { get; set; }

    public bool Prima { get; set; }

    /// <summary>
    /// TotalePosti, TotalePostiLiberi and TotaleOverbookingPrenotati are non-nullable ints here,
    /// unlike the int? fields in ViewNts100PrenotazioneEventiGiornalieri, so an unset value reads
    /// as 0 rather than null.
    /// </summary>
    public int TotalePosti { get; set; }

    public int TotalePostiLiberi { get; set; }

    public int TotaleOverbookingPrenotati { get; set; }

    public bool Bloccato { get; set; }

    public string Stato { get; set; } = null!;

    public string? ControlloAccessi { get; set; }

    public string? MasterPosti { get; set; }

    public string DescDataEvento { get; set; } = null!;

    public string? NotaEventoPerStampa { get; set; }

    public DateTime? ComunicatoSiae { get; set; }

    public DateTime? DataOraInserimento { get; set; }

    public string? PresentedBy { get; set; }

    public string? SottoTitolo { get; set; }

    public string? ExtendedInfoXml { get; set; }

    public DateTime? DataOraAperturaVendita { get; set; }

    public bool UsaComeModello { get; set; }

    public long? IdLocale { get; set; }

    public long? CodiceFilmCinetel { get; set; }

    public bool Riservato { get; set; }

    /// <summary>
    /// IsNonFiscale is bool?, so it has three states (null, false and true), unlike the plain bool
    /// flags above.
    /// </summary>
    public bool? IsNonFiscale { get; set; }
}
