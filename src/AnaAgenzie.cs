/*
 * Agency entity tied to an AnaAccount through the required IdagenziaNavigation. It carries ceiling
 * amounts and last load and unload timestamps, and those timestamps stay null until first set.
 */
using System;
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public partial class AnaAgenzie
{
    public long Idagenzia { get; set; }

    public string? NomeBreve { get; set; }

    public bool IsAnnullato { get; set; }

    public bool AbilitaControlloMassimale { get; set; }

    public decimal ImportoAttualeMassimale { get; set; }

    public string? CodTipoPuntoVendita { get; set; }

    /// <summary>
    /// IdagenziaParentGruppo is a nullable plain value with no navigation, so null means no parent
    /// group and the parent row is never loaded with this one.
    /// </summary>
    public long? IdagenziaParentGruppo { get; set; }

    public DateTime? DataOraUltimoCarico { get; set; }

    public decimal? ImportoFidoCarrelloMassimale { get; set; }

    public DateTime? DataOraUltimoScarico { get; set; }

    public virtual AnaAccount IdagenziaNavigation { get; set; } = null!;

    public virtual ICollection<WrkConnessioni> WrkConnessionis { get; set; } = new List<WrkConnessioni>();

    public virtual ICollection<UsrUser> Users { get; set; } = new List<UsrUser>();
}
