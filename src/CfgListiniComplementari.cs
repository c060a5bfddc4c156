/*
 * Entity for a coded entry with two required descriptions and a decimal Importo, plus active and
 * default flags.
 */
namespace PELLANIX.Server.EF.Models;

public partial class CfgListiniComplementari
{
    public int IdListiniComplementari { get; set; }

    public string Codice { get; set; } = null!;

    public string DescrizioneSiae { get; set; } = null!;

    public string Descrizione { get; set; } = null!;

    public decimal Importo { get; set; }

    /// <summary>
    /// Nullable, so null is a third state distinct from false.
    /// </summary>
    public bool? Attivo { get; set; }

    public bool IsDefault { get; set; }
}
