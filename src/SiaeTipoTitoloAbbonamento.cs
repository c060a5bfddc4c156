/*
 * Lookup row with the same shape as SiaeOrdiniDiPosto; its key is an int, whereas SiaeTipoEvento
 * uses a long.
 */
namespace PELLANIX.Server.EF.Models;

public class SiaeTipoTitoloAbbonamento
{
    public int IdTipoTitoloAbbonamento { get; set; }

    public string Codice { get; set; } = null!;

    public string? Descrizione { get; set; }

    public bool Fisso { get; set; }

    public bool Attivo { get; set; }

    public bool IsDefault { get; set; }
}
