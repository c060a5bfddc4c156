/*
 * A PrzCompetition part with one settable long, IdCompetition.
 */
namespace PELLANIX.Server.EF.Models;

public partial class PrzCompetition
{
    public long IdCompetition { get; set; }
}
