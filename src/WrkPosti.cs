/*
 * Part of WrkPosti, holding two long values, IdPosti and IdConnessione.
 */
namespace PELLANIX.Server.EF.Models;

public partial class WrkPosti
{
    public long IdPosti { get; set; }

    public long IdConnessione { get; set; }
}
