/*
 * Holds IdEvento and IdDataEvento as int, and IdSettore as a nullable int.
 */
namespace PELLANIX.Server.EF.Models;

public partial class NetEventiSistemiDiVenditum
{
    public long IdEventiSistemiDiVendita { get; set; }

    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public int? IdSettore { get; set; }
}
