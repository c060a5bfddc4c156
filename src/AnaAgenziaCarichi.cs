/*
 * Entity with no navigations: IdAgenzia and IdEmissione are plain values typed like
 * AnaAgenzie.Idagenzia (long) and FisEmissioni.IdEmissione (int), so joins to those rows must be
 * written explicitly.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class AnaAgenziaCarichi
{
    public long IdAgenzieCarichi { get; set; }

    public long IdAgenzia { get; set; }

    public DateTime CaricoData { get; set; }

    public decimal CaricoImporto { get; set; }

    public string EffettuatoDa { get; set; } = null!;

    public string ConcessoDa { get; set; } = null!;

    public string? NoteCarico { get; set; }

    public DateTime DataUltimaModifica { get; set; }

    public int? IdEmissione { get; set; }
}
