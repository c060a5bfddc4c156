/*
 * Part of ZmaybeNumeratoreBiglietto, with a single long IdNumeratoreBiglietto.
 */
namespace PELLANIX.Server.EF.Models;

public partial class ZmaybeNumeratoreBiglietto
{
    public long IdNumeratoreBiglietto { get; set; }
}
