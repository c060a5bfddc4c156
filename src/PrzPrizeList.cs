/*
 * A PrzPrizeList part with one settable long, IdPrizeList.
 */
namespace PELLANIX.Server.EF.Models;

public partial class PrzPrizeList
{
    public long IdPrizeList { get; set; }
}
