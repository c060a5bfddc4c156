/*
 * Holds five fields as a partial class. IdcanaleDiVendita is the only nullable one, and Riservato
 * reads false until set.
 */
namespace PELLANIX.Server.EF.Models;

public partial class VwEvcDateEventoCanaliDiVenditum
{
    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public long IddateEvento { get; set; }

    public bool Riservato { get; set; }

    public long? IdcanaleDiVendita { get; set; }
}
