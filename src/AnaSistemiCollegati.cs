/*
 * Connected-system entity whose required GatewayConfigXml holds its configuration text as a
 * string. It can optionally link to an AnaAccount, and it gathers the FisEmissioniEsterne,
 * FisEventiSistemiFiscali and NetEventiSistemiCollegati rows that reference it.
 */
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public partial class AnaSistemiCollegati
{
    public long IdsistemiCollegati { get; set; }

    public string DescrizioneBreve { get; set; } = null!;

    /// <summary>
    /// A null IdanagraficaCollegata leaves IdanagraficaCollegataNavigation null; when set, this row
    /// appears in that account's AnaSistemiCollegatis.
    /// </summary>
    public long? IdanagraficaCollegata { get; set; }

    public string GatewayConfigXml { get; set; } = null!;

    public virtual AnaAccount? IdanagraficaCollegataNavigation { get; set; }

    public virtual ICollection<FisEmissioniEsterne> FisEmissioniEsternes { get; set; } = new List<FisEmissioniEsterne>();

    public virtual ICollection<FisEventiSistemiFiscali> FisEventiSistemiFiscalis { get; set; } = new List<FisEventiSistemiFiscali>();

    public virtual ICollection<NetEventiSistemiCollegati> NetEventiSistemiCollegatis { get; set; } = new List<NetEventiSistemiCollegati>();
}
