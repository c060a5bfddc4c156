/*
 * Holds one database row pairing an EvcListini (Id) with an EvcSettori (IdNavigation); both sides
 * hold a collection of these rows, so they relate many-to-many through it.
 */
namespace PELLANIX.Server.EF.Models;

public partial class EvcSettoriPerListino : IEventDateSet
{
    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public int IdListino { get; set; }

    public int IdSettore { get; set; }

    public bool Riferimento { get; set; }

    public virtual EvcListini Id { get; set; } = null!;

    public virtual EvcSettori IdNavigation { get; set; } = null!;
}
