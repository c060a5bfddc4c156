/*
 * Holds a user row: name, access flags and dates, an optional account and default terminal, and an
 * optional UsrLoginDatum. It also holds seven collections, which reach roles, carts, cash
 * movements, terminals, agencies and accounts.
 */
using System;
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public class UsrUser
{
    public Guid UserId { get; set; }

    public string UserName { get; set; } = null!;

    /// <summary>
    /// Nothing in this class keeps LoweredUserName in step with UserName; code that renames a user
    /// must set both.
    /// </summary>
    public string LoweredUserName { get; set; } = null!;

    public string? MobileAlias { get; set; }

    public bool IsAnonymous { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime? LastActivityDate { get; set; }

    public bool IsAnnullato { get; set; }

    /// <summary>
    /// This and IdTerminaleDefault are nullable, so their navigations below are null when no
    /// account or terminal is set.
    /// </summary>
    public long? IdAnagraficaAccountUtente { get; set; }

    public int? IdTerminaleDefault { get; set; }

    public bool AccessoMaster { get; set; }

    public bool AccessoWebClient { get; set; }

    public bool AccessoArchiviato { get; set; }

    public virtual AnaAccount? IdAnagraficaAccountUtenteNavigation { get; set; }

    public virtual CfgTerminali? IdTerminaleDefaultNavigation { get; set; }

    /// <summary>
    /// Optional one-to-one login record that shares this UserId.
    /// </summary>
    public virtual UsrLoginDatum? UsrLoginDatum { get; set; }

    public virtual ICollection<UsrUsersRole> UsrUsersRoles { get; set; } = new HashSet<UsrUsersRole>();

    public virtual ICollection<WrkCarrelli> WrkCarrellis { get; set; } = new HashSet<WrkCarrelli>();

    public virtual ICollection<WrkMovimentiCassaScomposizioneBiglietto> WrkMovimentiCassaScomposizioneBigliettos { get; set; } = new HashSet<WrkMovimentiCassaScomposizioneBiglietto>();

    public virtual ICollection<WrkMovimentiCassa> WrkMovimentiCassas { get; set; } = new HashSet<WrkMovimentiCassa>();

    /// <summary>
    /// These last three collections have no join class in this code, unlike UsrUsersRoles, whose
    /// UsrUsersRole rows also carry ExtendedInfo.
    /// </summary>
    public virtual ICollection<CfgTerminali> IdTerminales { get; set; } = new HashSet<CfgTerminali>();

    public virtual ICollection<AnaAgenzie> Idagenzia { get; set; } = new HashSet<AnaAgenzie>();

    public virtual ICollection<AnaAccount> Idanagraficas { get; set; } = new HashSet<AnaAccount>();
}
