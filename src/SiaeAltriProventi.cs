/*
 * Lookup row with a Codice, an optional Descrizione, and the flags Fisso, Attivo and IsDefault.
 * Nothing here keeps IsDefault unique across rows.
 */
namespace PELLANIX.Server.EF.Models;

public class SiaeAltriProventi
{
    public int IdAltriProventi { get; set; }

    public string Codice { get; set; } = null!;

    public string? Descrizione { get; set; }

    public bool Fisso { get; set; }

    public bool Attivo { get; set; }

    public bool IsDefault { get; set; }
}
