/*
 * Holds per-order totals: a ticket amount and a ticket count for each RiferimentoOrdineClient.
 */
namespace PELLANIX.Server.EF.Models;

public class ViewFisEmissioniGroupByOrdine
{
    public string RiferimentoOrdineClient { get; set; } = null!;

    public decimal? ImportoBiglietti { get; set; }

    public int? NumeroBiglietti { get; set; }
}
