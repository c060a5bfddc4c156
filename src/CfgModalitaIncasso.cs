/*
 * Entity with display texts, three-state flags, an ordering value and a required CodiceTipo link
 * to CfgTipiModalitaIncasso. WrkMovimentiCassa and WrkMovimentiCassaScomposizioneBiglietto rows
 * refer back to it through the two collections.
 */
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public partial class CfgModalitaIncasso
{
    public int IdModalitaIncasso { get; set; }

    public string? Codice { get; set; }

    public string? Titolo { get; set; }

    public string? Sottotitolo { get; set; }

    public string? Descrizione { get; set; }

    public bool? Fisso { get; set; }

    public bool? AttivoPerVendite { get; set; }

    public bool? AttivoPerPrenotazioni { get; set; }

    public bool IsDefault { get; set; }

    public short OrdineNellaTab { get; set; }

    /// <summary>
    /// This is the value paired with CodiceTipoNavigation; it is non-nullable, so every row needs a
    /// type.
    /// </summary>
    public string CodiceTipo { get; set; } = null!;

    public string GruppoPos { get; set; } = null!;

    /// <summary>
    /// The null! initializer only silences the nullable warning; the reference is filled when EF
    /// Core loads or fixes up the relation.
    /// </summary>
    public virtual CfgTipiModalitaIncasso CodiceTipoNavigation { get; set; } = null!;

    /// <summary>
    /// Starts as an empty HashSet, so a new instance can take Add calls without a null check.
    /// </summary>
    public virtual ICollection<WrkMovimentiCassaScomposizioneBiglietto> WrkMovimentiCassaScomposizioneBigliettos { get; set; } = new HashSet<WrkMovimentiCassaScomposizioneBiglietto>();

    public virtual ICollection<WrkMovimentiCassa> WrkMovimentiCassas { get; set; } = new HashSet<WrkMovimentiCassa>();
}
