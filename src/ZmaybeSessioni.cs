/*
 * A string IdSessione; null! only satisfies the annotation, and the value is null until set.
 */
namespace PELLANIX.Server.EF.Models;

public partial class ZmaybeSessioni
{
    public string IdSessione { get; set; } = null!;
}
