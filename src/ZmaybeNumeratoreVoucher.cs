/*
 * Part of ZmaybeNumeratoreVoucher, with a single long IdNumeratoreVoucher.
 */
namespace PELLANIX.Server.EF.Models;

public partial class ZmaybeNumeratoreVoucher
{
    public long IdNumeratoreVoucher { get; set; }
}
