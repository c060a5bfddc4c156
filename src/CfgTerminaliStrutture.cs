/*
 * Entity linking a terminal to an IdStruttura, with its own long id, extra text and a required
 * navigation back to CfgTerminali.
 */
namespace PELLANIX.Server.EF.Models;

public partial class CfgTerminaliStrutture
{
    public int IdTerminale { get; set; }

    public int IdStruttura { get; set; }

    public long IdTerminaliStrutture { get; set; }

    public string? ExtendedInfo { get; set; }

    public virtual CfgTerminali IdTerminaleNavigation { get; set; } = null!;
}
