/*
 * Lookup row keyed by a long, with the usual Codice and flags plus a required Tipo and five
 * decimal rates and limits.
 */
namespace PELLANIX.Server.EF.Models;

public class SiaeTipoEvento
{
    public long IdTipoEvento { get; set; }

    public string Codice { get; set; } = null!;

    public string? Descrizione { get; set; }

    public bool Fisso { get; set; }

    public bool Attivo { get; set; }

    public bool IsDefault { get; set; }

    public string Tipo { get; set; } = null!;

    /// <summary>
    /// These decimals are non-nullable, so a new instance holds 0 in each until it is set.
    /// </summary>
    public decimal AliquotaIva { get; set; }

    public decimal AliquotaImponibileIntrattenimenti { get; set; }

    public decimal CorrispettivoMassimoIvaAgevolata { get; set; }

    public decimal AliquotaIvaAgevolata { get; set; }

    public decimal AliquotaDem { get; set; }
}
