/*
 * Holds five identifier and key fields as a partial class, and only IdDataEventoEtichetta and
 * KeyReplica can be null.
 */
namespace PELLANIX.Server.EF.Models;

public partial class VwDateEventoEtichette
{
    public int IdEventoEtichetta { get; set; }

    public int? IdDataEventoEtichetta { get; set; }

    public string? KeyReplica { get; set; }

    public long IdEtichettePostiAzienda { get; set; }

    public long IdeventiEtichette { get; set; }
}
