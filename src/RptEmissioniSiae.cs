/*
 * Part of RptEmissioniSiae, exposing a single int IdEmission.
 */
namespace PELLANIX.Server.EF.Models;

public partial class RptEmissioniSiae
{
    public int IdEmissione { get; set; }
}
