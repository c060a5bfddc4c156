/*
 * Holds one item of a TskHeader task: the emission it works on, an optional second emission,
 * processed and outcome flags, a message, a terminal and a causal code.
 */
namespace PELLANIX.Server.EF.Models;

public class TskAnnulli
{
    public long Idannullamenti { get; set; }

    public long Idtask { get; set; }

    public int IdEmissione { get; set; }

    public int? IdEmissioneAnnullo { get; set; }

    public bool Processato { get; set; }

    public bool Esito { get; set; }

    public string? Messaggio { get; set; }

    public long IdTerminale { get; set; }

    public string CodCausale { get; set; } = null!;

    /// <summary>
    /// IdEmissioneAnnullo is nullable and its navigation is optional, while IdEmissione and its
    /// navigation are required.
    /// </summary>
    public virtual FisEmissioni? IdEmissioneAnnulloNavigation { get; set; }

    public virtual FisEmissioni IdEmissioneNavigation { get; set; } = null!;

    public virtual TskHeader IdtaskNavigation { get; set; } = null!;
}
