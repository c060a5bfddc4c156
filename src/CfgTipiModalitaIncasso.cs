/*
 * Entity for a type identified by the required Codice, with three-state flags and XML text. The
 * CfgModalitaIncasso rows that name it through CodiceTipo collect in CfgModalitaIncassos.
 */
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public partial class CfgTipiModalitaIncasso
{
    public int IdTipiModalitaIncasso { get; set; }

    public string Codice { get; set; } = null!;

    public string? Descrizione { get; set; }

    public bool? Fisso { get; set; }

    public bool? Attivo { get; set; }

    public bool IsDefault { get; set; }

    public string? ExtendedInfoXml { get; set; }

    public virtual ICollection<CfgModalitaIncasso> CfgModalitaIncassos { get; set; } = new HashSet<CfgModalitaIncasso>();
}
