/*
 * Part of ZfutureClassiDiSconto, holding one long IdClassiDiSconto.
 */
namespace PELLANIX.Server.EF.Models;

public partial class ZfutureClassiDiSconto
{
    public long IdClassiDiSconto { get; set; }
}
