/*
 * Organizer row attached to an AnaAccount through the required IdorganizzatoreNavigation, with a
 * required NomeBreve and TipoOrganizzatore.
 */
namespace PELLANIX.Server.EF.Models;

public partial class AnaOrganizzatori
{
    public long Idorganizzatore { get; set; }

    public string NomeBreve { get; set; } = null!;

    public bool IsAnnullato { get; set; }

    public string TipoOrganizzatore { get; set; } = null!;

    public virtual AnaAccount IdorganizzatoreNavigation { get; set; } = null!;
}
