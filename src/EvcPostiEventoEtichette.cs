/*
 * Holds one database row tying an EvcDateEvento (through Id) to an IdEtichettePostiAzienda value,
 * with nullable IdBlocco, IdRiga and IdCol. Nts100DbContext declares a trigger on its table.
 */
namespace PELLANIX.Server.EF.Models;

public partial class EvcPostiEventoEtichette : IEventDateSet
{
    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public int? IdBlocco { get; set; }

    public int? IdRiga { get; set; }

    public int? IdCol { get; set; }

    public long IdEtichettePostiAzienda { get; set; }

    public long IdpostiEtichette { get; set; }

    public virtual EvcDateEvento Id { get; set; } = null!;
}
