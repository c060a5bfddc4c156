/*
 * Entity naming a configuration file through Nome, Descrizione and NomeFile, with non-nullable
 * Fisso and Attivo flags.
 */
namespace PELLANIX.Server.EF.Models;

public partial class CfgTerminaliConfigurazioni
{
    public long IdTerminaliConfigurazioni { get; set; }

    public string Nome { get; set; } = null!;

    public string Descrizione { get; set; } = null!;

    public string NomeFile { get; set; } = null!;

    public bool Fisso { get; set; }

    public bool Attivo { get; set; }
}
