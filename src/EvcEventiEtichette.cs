/*
 * Entity linking an event, and optionally one of its dates, to an IdEtichettePostiAzienda, with a
 * navigation back to EvcEventi.
 */
namespace PELLANIX.Server.EF.Models;

public partial class EvcEventiEtichette
{
    public int IdEvento { get; set; }

    public int? IdDataEvento { get; set; }

    public long IdEtichettePostiAzienda { get; set; }

    public long IdeventiEtichette { get; set; }

    public virtual EvcEventi IdEventoNavigation { get; set; } = null!;
}
