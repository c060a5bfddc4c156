/*
 * Holds one database row tied by Id to an EvcDateEvento and by IdcanaleDiVenditaNavigation to an
 * AnaCanaliDiVenditum. IdRidotto is nullable, so a row may name an IdListino without any
 * IdRidotto.
 */
namespace PELLANIX.Server.EF.Models;

public partial class EvcListiniCanaliDiVenditum : IEventDateSet
{
    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public int IdListino { get; set; }

    public int? IdRidotto { get; set; }

    public long IdcanaleDiVendita { get; set; }

    public long IdlistiniCanaliDiVendita { get; set; }

    public virtual EvcDateEvento Id { get; set; } = null!;

    public virtual AnaCanaliDiVenditum IdcanaleDiVenditaNavigation { get; set; } = null!;
}
