/*
 * Entity for a terminal keyed by IdTerminale. It combines capability flags, two byte-coded
 * settings, connection and credential fields, and optional links to a preferred
 * SiaeCarteAttivazione and a CfgStampantiEclientDevice. Its collections gather the
 * CfgTerminaliStrutture, UsrUser, WrkCarrelli and WrkMovimentiCassa rows that refer to it, and
 * each starts as an empty HashSet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PELLANIX.Server.EF.Models;

public partial class CfgTerminali
{
    /// <summary>
    /// The Key attribute marks the primary key explicitly rather than leaving it to naming
    /// convention.
    /// </summary>
    [Key]
    public int IdTerminale { get; set; }

    public string? DescTerminale { get; set; }

    public int? IdAgenzia { get; set; }

    public string? TipoTerminale { get; set; }

    public bool Attivo { get; set; }

    public bool BestSeat { get; set; }

    public bool LoginRichiesto { get; set; }

    public bool Giornaliere { get; set; }

    public bool Prevendite { get; set; }

    public bool Abbonamenti { get; set; }

    public bool Prenotazione { get; set; }

    public bool Gestione { get; set; }

    public bool PreStampa { get; set; }

    public bool IvaPreassolta { get; set; }

    /// <summary>
    /// Both settings are bytes, so stored codes are limited to 0–255.
    /// </summary>
    public byte IdModalitaRichiestaIncasso { get; set; }

    public byte IdAbilitazioneAnnullamenti { get; set; }

    public DateTime? DataOraInserimento { get; set; }

    public string? SerialeTerminale { get; set; }

    public string? Ip { get; set; }

    public string? UserId { get; set; }

    public string? Password { get; set; }

    public string? Certificato { get; set; }

    /// <summary>
    /// Null means nothing is linked. Only the preferred card and the main device have navigation
    /// properties; the alternative device, secondary card and IdSistemaCollegato are plain ids.
    /// </summary>
    public long? IdcartaSiaeSigilliPreferenziale { get; set; }

    public long? IdstampanteEclientDevices { get; set; }

    public long? IdstampanteEclientDevicesAlternativa { get; set; }

    public string? ExtendedInfo { get; set; }

    public long? IdSistemaCollegato { get; set; }

    public long? IdcartaSiaeSigilliSecondaria { get; set; }

    public bool ConsentiSceltaIvaPreassolta { get; set; }

    /// <summary>
    /// This is a short, so the day count cannot exceed 32767.
    /// </summary>
    public short ReportConsentitiPerGiorni { get; set; }

    public string? ConfigFileName { get; set; }

    public virtual SiaeCarteAttivazione? IdcartaSiaeSigilliPreferenzialeNavigation { get; set; }

    public virtual CfgStampantiEclientDevice? IdstampanteEclientDevicesNavigation { get; set; }

    public virtual ICollection<CfgTerminaliStrutture> CfgTerminaliStruttures { get; set; } = new HashSet<CfgTerminaliStrutture>();

    /// <summary>
    /// UsrUsers and Users are two separate collections of UsrUser, so they stand for two distinct
    /// relationships, and adding to one leaves the other unchanged.
    /// </summary>
    public virtual ICollection<UsrUser> UsrUsers { get; set; } = new HashSet<UsrUser>();

    public virtual ICollection<WrkCarrelli> WrkCarrellis { get; set; } = new HashSet<WrkCarrelli>();

    public virtual ICollection<WrkMovimentiCassa> WrkMovimentiCassas { get; set; } = new HashSet<WrkMovimentiCassa>();

    public virtual ICollection<UsrUser> Users { get; set; } = new HashSet<UsrUser>();
}
