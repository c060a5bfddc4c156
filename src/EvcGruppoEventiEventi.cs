/*
 * Entity linking an event, optionally a single date of it, to a group through IdgruppoEventi.
 */
namespace PELLANIX.Server.EF.Models;

public partial class EvcGruppoEventiEventi
{
    public long IdgruppoEventi { get; set; }

    public int IdEvento { get; set; }

    public int? IdDataEvento { get; set; }

    public long IdeventiGruppiEventi { get; set; }
}
