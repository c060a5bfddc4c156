/*
 * Part of ZmaybeNumeratoreAbbonamento, with a single long IdNumeratoreAbbonamento.
 */
namespace PELLANIX.Server.EF.Models;

public partial class ZmaybeNumeratoreAbbonamento
{
    public long IdNumeratoreAbbonamento { get; set; }
}
