/*
 * Holds one database row that the other models here hang from. EvcSettori, EvcListini,
 * EvcListiniCanaliDiVenditum, EvcPostiEventoCanaliDiVenditum and EvcPostiEventoEtichette each
 * point back to it through their Id navigation. It in turn points to an EvcEventi through
 * IdEventoNavigation. Every collection starts as an empty HashSet, so children can be attached to
 * a new instance directly.
 */
using System;
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public partial class EvcDateEvento : IEventDateSet
{
    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public long IddateEvento { get; set; }

    /// <summary>
    /// Non-nullable, unlike DataChiusura, so every row has this value; a new instance left unset
    /// holds DateTime.MinValue.
    /// </summary>
    public DateTime DataOraEvento { get; set; }

    public bool Conferma { get; set; }

    public DateTime? DataChiusura { get; set; }

    public bool Prima { get; set; }

    public int TotalePosti { get; set; }

    public int TotalePostiLiberi { get; set; }

    public int TotaleOverbookingPrenotati { get; set; }

    public bool Bloccato { get; set; }

    public string? Stato { get; set; }

    public string? ControlloAccessi { get; set; }

    public string? MasterPosti { get; set; }

    public string? DescDataEvento { get; set; }

    public string? NotaEventoPerStampa { get; set; }

    public bool Riservato { get; set; }

    public string? RiservatoPer { get; set; }

    public string? RiservatoTipo { get; set; }

    public DateTime? ComunicatoSiae { get; set; }

    public DateTime? DataOraInserimento { get; set; }

    public string? PresentedBy { get; set; }

    public string? SottoTitolo { get; set; }

    public string? ExtendedInfoXml { get; set; }

    public DateTime? DataOraAperturaVendita { get; set; }

    public bool UsaComeModello { get; set; }

    /// <summary>
    /// Nullable bool with three states; null is distinct from false, so a check must state how null
    /// is treated.
    /// </summary>
    public bool? AbilitaPrenotazioni { get; set; }

    public DateTime? DataOraLastUpd { get; set; }

    /// <summary>
    /// null! only quiets the compiler; a new instance holds null here until the parent is assigned
    /// or loaded.
    /// </summary>
    public virtual EvcEventi IdEventoNavigation { get; set; } = null!;

    /// <summary>
    /// A single optional related row rather than a collection. Null means either that none exists
    /// or that it was not loaded, unless lazy loading is active, so null alone does not prove
    /// absence.
    /// </summary>
    public virtual EvcDateEventoCnfg? EvcDateEventoCnfg { get; set; }

    public virtual ICollection<EvcListiniAltriProventiEvento> EvcListiniAltriProventiEventos { get; set; } = new HashSet<EvcListiniAltriProventiEvento>();

    public virtual ICollection<EvcListiniCanaliDiVenditum> EvcListiniCanaliDiVendita { get; set; } = new HashSet<EvcListiniCanaliDiVenditum>();

    public virtual ICollection<EvcListini> EvcListinis { get; set; } = new HashSet<EvcListini>();

    public virtual ICollection<EvcPostiEventoCanaliDiVenditum> EvcPostiEventoCanaliDiVendita { get; set; } = new HashSet<EvcPostiEventoCanaliDiVenditum>();

    public virtual ICollection<EvcPostiEventoEtichette> EvcPostiEventoEtichettes { get; set; } = new HashSet<EvcPostiEventoEtichette>();

    public virtual ICollection<EvcSettori> EvcSettoris { get; set; } = new HashSet<EvcSettori>();

    public virtual ICollection<FisEmissioniEsterne> FisEmissioniEsternes { get; set; } = new HashSet<FisEmissioniEsterne>();

    public virtual ICollection<FisEmissioni> FisEmissionis { get; set; } = new HashSet<FisEmissioni>();

    public virtual ICollection<FisEventiSistemiFiscali> FisEventiSistemiFiscalis { get; set; } = new HashSet<FisEventiSistemiFiscali>();

    public virtual ICollection<NetEventiSistemiDiVenditum> NetEventiSistemiDiVendita { get; set; } = new HashSet<NetEventiSistemiDiVenditum>();
}
