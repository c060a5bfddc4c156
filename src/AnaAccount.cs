/*
 * EF Core entity for an account row: scalar columns plus navigations that EF fills from related
 * tables. Every collection starts as an empty List, so code can add to a new instance without a
 * null check. RagioneSociale is the only string declared non-nullable, and its null! initializer
 * only silences the compiler, so the value stays null until it is set.
 */
using System;
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public partial class AnaAccount
{
    public long Idanagrafica { get; set; }

    public string RagioneSociale { get; set; } = null!;

    public string? Indirizzo { get; set; }

    public string? Citta { get; set; }

    public string? Cap { get; set; }

    public string? Paese { get; set; }

    public string? Provincia { get; set; }

    public string? Email { get; set; }

    public string? Cf { get; set; }

    public string? Piva { get; set; }

    public string? Annotazioni { get; set; }

    public bool FlgAnnullata { get; set; }

    public DateTime DataOraInserimento { get; set; }

    public DateTime DataUltimoAggiornamento { get; set; }

    public string? Telefono { get; set; }

    public string? GeoLocationS { get; set; }

    public string? ExtendedInfo { get; set; }

    /// <summary>
    /// AnaAgenzie and AnaOrganizzatori are single optional references; the entities on their side
    /// each hold a required navigation back to AnaAccount.
    /// </summary>
    public virtual AnaAgenzie? AnaAgenzie { get; set; }

    public virtual AnaOrganizzatori? AnaOrganizzatori { get; set; }

    public virtual ICollection<AnaAccountFigli> AnaAccountFiglis { get; set; } = new List<AnaAccountFigli>();

    public virtual ICollection<AnaContatti> AnaContattis { get; set; } = new List<AnaContatti>();

    public virtual ICollection<AnaSistemiCollegati> AnaSistemiCollegatis { get; set; } = new List<AnaSistemiCollegati>();

    public virtual ICollection<CfgTitolaritaSistema> CfgTitolaritaSistemas { get; set; } = new List<CfgTitolaritaSistema>();

    public virtual ICollection<UsrAccountRolesAccount> UsrAccountRolesAccounts { get; set; } = new List<UsrAccountRolesAccount>();

    /// <summary>
    /// UsrUsers and Users are two separate collections of UsrUser, so they map two different
    /// relationships, and adding a user to one does not put it in the other.
    /// </summary>
    public virtual ICollection<UsrUser> UsrUsers { get; set; } = new List<UsrUser>();

    public virtual ICollection<UsrUser> Users { get; set; } = new List<UsrUser>();
}
