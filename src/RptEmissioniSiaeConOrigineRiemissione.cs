/*
 * Part of RptEmissioniSiaeConOrigineRiemissione, with one int IdEmissione.
 */
namespace PELLANIX.Server.EF.Models;

public partial class RptEmissioniSiaeConOrigineRiemissione
{
    public int IdEmissione { get; set; }
}
