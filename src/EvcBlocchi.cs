/*
 * Holds one database row as plain column properties plus navigation links. Id points to the owning
 * EvcSettori. EvcCarichis and EvcPostiEventos gather the EvcCarichi and EvcPostiEvento rows whose
 * own Id points back here.
 */
using System;
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public partial class EvcBlocchi : IEventDateSet
{
    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public int IdSettore { get; set; }

    public int IdBlocco { get; set; }

    public long Idblocchi { get; set; }

    public string? DesBlocco { get; set; }

    /// <summary>
    /// Nullable, unlike BestSeat, so it has three states; readers must decide how to treat null
    /// rather than rely on a false default.
    /// </summary>
    public bool? Numerato { get; set; }

    public int TotalePosti { get; set; }

    public int PostiL { get; set; }

    public int PostiW { get; set; }

    public int PostiP { get; set; }

    public int PostiA { get; set; }

    public string? Note { get; set; }

    public bool BestSeat { get; set; }

    public int? IdBestSeat { get; set; }

    public DateTime? DataOraInizioValidita { get; set; }

    public DateTime? DataOraFineValidita { get; set; }

    public string? ExtendedInfoXml { get; set; }

    public short OrdineNellaTab { get; set; }

    /// <summary>
    /// Set to null! only to quiet the compiler; a new instance holds null here until the parent is
    /// assigned or loaded.
    /// </summary>
    public virtual EvcSettori Id { get; set; } = null!;

    /// <summary>
    /// Starts as an empty HashSet, so children can be added to a new instance before anything is
    /// loaded.
    /// </summary>
    public virtual ICollection<EvcCarichi> EvcCarichis { get; set; } = new HashSet<EvcCarichi>();

    public virtual ICollection<EvcPostiEvento> EvcPostiEventos { get; set; } = new HashSet<EvcPostiEvento>();
}
