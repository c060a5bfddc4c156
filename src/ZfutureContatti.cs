/*
 * Part of ZfutureContatti, holding one settable long IdContatti.
 */
namespace PELLANIX.Server.EF.Models;

public partial class ZfutureContatti
{
    public long IdContatti { get; set; }
}
