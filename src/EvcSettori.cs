/*
 * Holds one database row owned by an EvcDateEvento through Id. It is parent to EvcBlocchi rows,
 * which point back through their own Id. It is also the IdNavigation target of
 * EvcSettoriPerListino, which links it to EvcListini.
 */
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public partial class EvcSettori : IEventDateSet
{
    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public int IdSettore { get; set; }

    public long Idsettori { get; set; }

    public string? CodiceOrdine { get; set; }

    public string Descrizione { get; set; } = null!;

    public string? ColoreSettore { get; set; }

    public int Capienza { get; set; }

    public int UltimoProgressivoSettore { get; set; }

    /// <summary>
    /// Nullable shorts, so null means no value and stays distinct from 0; OrdineNellaTab is
    /// non-nullable in EvcBlocchi and EvcListini.
    /// </summary>
    public short? QtyMaxPrenotabile { get; set; }

    public short? OrdineNellaTab { get; set; }

    public string? TipoSettore { get; set; }

    public virtual EvcDateEvento Id { get; set; } = null!;

    public virtual ICollection<EvcBlocchi> EvcBlocchis { get; set; } = new HashSet<EvcBlocchi>();

    public virtual ICollection<EvcSettoriPerListino> EvcSettoriPerListinos { get; set; } = new HashSet<EvcSettoriPerListino>();

    public virtual ICollection<FisEventiSistemiFiscali> FisEventiSistemiFiscalis { get; set; } = new HashSet<FisEventiSistemiFiscali>();

    public virtual ICollection<NetEventiSistemiDiVenditum> NetEventiSistemiDiVendita { get; set; } = new HashSet<NetEventiSistemiDiVenditum>();
}
