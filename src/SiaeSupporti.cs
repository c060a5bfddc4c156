/*
 * Row with three required string codes, optional print fields ModuloStampa, PrintTarget and
 * PrintLayout, and an Attivo flag. Unlike the lookup classes, it has no IsDefault.
 */
namespace PELLANIX.Server.EF.Models;

public class SiaeSupporti
{
    public long Idsupporti { get; set; }

    public string CodSupportoId { get; set; } = null!;

    public string TipoSupportoId { get; set; } = null!;

    public string RilascioTitolo { get; set; } = null!;

    public string? ModuloStampa { get; set; }

    public string? PrintTarget { get; set; }

    public string? PrintLayout { get; set; }

    public string? Descrizione { get; set; }

    public bool Attivo { get; set; }
}
