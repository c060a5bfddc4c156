/*
 * Part of VwFisEmissioniWhiteList, exposing one int IdEmissione.
 */
namespace PELLANIX.Server.EF.Models;

public partial class VwFisEmissioniWhiteList
{
    public int IdEmissione { get; set; }
}
