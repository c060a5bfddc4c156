/*
 * Entity describing a device entry with separate target and layout strings for two kinds of
 * printing plus a VisoreTarget; terminals refer to it through CfgTerminalis.
 */
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public partial class CfgStampantiEclientDevice
{
    public long IdstampantiEclientDevices { get; set; }

    public string Descrizione { get; set; } = null!;

    public string? PrinterTarget { get; set; }

    public string? PrinterLayout { get; set; }

    public string? VisoreTarget { get; set; }

    public string? ExtendedInfo { get; set; }

    public string? PrinterTargetProdotti { get; set; }

    public string? PrinterLayoutProdotti { get; set; }

    /// <summary>
    /// Inverse side of CfgTerminali.IdstampanteEclientDevicesNavigation; it starts as an empty set.
    /// </summary>
    public virtual ICollection<CfgTerminali> CfgTerminalis { get; set; } = new HashSet<CfgTerminali>();
}
