/*
 * Entity keyed by the string Idlabels; each row holds an optional SavedText.
 */
namespace PELLANIX.Server.EF.Models;

public partial class CfgLabel
{
    public string Idlabels { get; set; } = null!;

    public string? SavedText { get; set; }
}
