/*
 * Part of ZfutureDesTel, holding one settable long IdDesTel.
 */
namespace PELLANIX.Server.EF.Models;

public partial class ZfutureDesTel
{
    public long IdDesTel { get; set; }
}
