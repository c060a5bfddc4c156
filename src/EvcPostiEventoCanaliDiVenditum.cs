/*
 * Holds one database row linking an EvcDateEvento (through Id) to an AnaCanaliDiVenditum.
 * IdBlocco, IdRiga and IdCol are nullable, so a row need not name a single grid cell.
 * Nts100DbContext declares a trigger on its table.
 */
namespace PELLANIX.Server.EF.Models;

public partial class EvcPostiEventoCanaliDiVenditum : IEventDateSet
{
    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public int? IdBlocco { get; set; }

    public int? IdRiga { get; set; }

    public int? IdCol { get; set; }

    public long IdcanaleDiVendita { get; set; }

    public long IdpostiCanaliDiVendita { get; set; }

    public virtual EvcDateEvento Id { get; set; } = null!;

    public virtual AnaCanaliDiVenditum IdcanaleDiVenditaNavigation { get; set; } = null!;
}
