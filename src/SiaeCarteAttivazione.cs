/*
 * Row keyed by a long id, with a required SerialNumber and signer names, optional activation and
 * expiry dates, and the CfgTerminali rows that refer to it.
 */
using System;
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public class SiaeCarteAttivazione
{
    public long IdcarteAttivazione { get; set; }

    public string SerialNumber { get; set; } = null!;

    public string FirmatarioNome { get; set; } = null!;

    public string FirmatarioCognome { get; set; } = null!;

    public string? FirmatarioCodiceFiscale { get; set; }

    public string? SistemaCodice { get; set; }

    public DateTime? DataAttivazione { get; set; }

    public DateTime? DataScadenza { get; set; }

    public string? ExtendedInfo { get; set; }

    /// <summary>
    /// Starts as an empty HashSet, so terminals can be added to a new instance without a null
    /// check.
    /// </summary>
    public virtual ICollection<CfgTerminali> CfgTerminalis { get; set; } = new HashSet<CfgTerminali>();
}
