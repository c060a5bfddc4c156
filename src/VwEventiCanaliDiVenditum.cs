/*
 * Holds four identifiers as a partial class, and since none is nullable, each reads 0 until
 * assigned.
 */
namespace PELLANIX.Server.EF.Models;

public partial class VwEventiCanaliDiVenditum
{
    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public long IdcanaleDiVendita { get; set; }

    public long IdpostiCanaliDiVendita { get; set; }
}
