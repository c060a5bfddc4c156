/*
 * Holds one database row that points up through Id to an EvcBlocchi and, optionally, through
 * IdcanaleDiVenditaNavigation to an AnaCanaliDiVenditum.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class EvcCarichi : IEventDateSet
{
    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public int IdBlocco { get; set; }

    public int IdCarico { get; set; }

    public long Idcarichi { get; set; }

    public string? TipoBiglietto { get; set; }

    /// <summary>
    /// A non-nullable DateTime, so a new instance that never sets it carries DateTime.MinValue
    /// rather than null; the same holds for DataUltimaModifica.
    /// </summary>
    public DateTime CaricoData { get; set; }

    public int CaricoQta { get; set; }

    public string? EffettuatoDa { get; set; }

    public string? ConcessoDa { get; set; }

    public string? Ip { get; set; }

    public string? NoteCarico { get; set; }

    public bool Riservato { get; set; }

    public string? RiservatoPer { get; set; }

    public string? RiservatoTipo { get; set; }

    public int PostiL { get; set; }

    public int PostiW { get; set; }

    public int PostiP { get; set; }

    public int PostiA { get; set; }

    public long? IdEtichettePostiAzienda { get; set; }

    public long? IdcanaleDiVendita { get; set; }

    public DateTime DataUltimaModifica { get; set; }

    public int? IdEmissione { get; set; }

    public int? IdPrelievo { get; set; }

    /// <summary>
    /// null! only silences the compiler; the reference is null on a new instance until it is
    /// assigned or loaded.
    /// </summary>
    public virtual EvcBlocchi Id { get; set; } = null!;

    /// <summary>
    /// Declared nullable, so code reading it must handle rows that have no linked
    /// AnaCanaliDiVenditum.
    /// </summary>
    public virtual AnaCanaliDiVenditum? IdcanaleDiVenditaNavigation { get; set; }
}
