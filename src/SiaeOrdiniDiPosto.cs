/*
 * Lookup row with the same Codice, Descrizione, Fisso, Attivo and IsDefault shape as
 * SiaeAltriProventi, keyed by an int.
 */
namespace PELLANIX.Server.EF.Models;

public class SiaeOrdiniDiPosto
{
    public int IdOrdiniDiPosto { get; set; }

    public string Codice { get; set; } = null!;

    public string? Descrizione { get; set; }

    public bool Fisso { get; set; }

    public bool Attivo { get; set; }

    public bool IsDefault { get; set; }
}
