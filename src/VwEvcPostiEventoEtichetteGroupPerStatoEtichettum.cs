/*
 * Carries one record as a partial class of settable auto-properties. NumeroPosti is int? and may
 * be null, and IdtipoEtichetta is a short, so it holds only -32768 to 32767.
 */
namespace PELLANIX.Server.EF.Models;

public partial class VwEvcPostiEventoEtichetteGroupPerStatoEtichettum
{
    public int? NumeroPosti { get; set; }

    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public string StatoPosto { get; set; } = null!;

    public string? CodiceStatoPosto { get; set; }

    public long IdEtichettePostiAzienda { get; set; }

    public short IdtipoEtichetta { get; set; }

    public long? IdcanaleDiVenditaDefault { get; set; }
}
