/*
 * Carries one record as a partial class of settable auto-properties. The strings marked = null!
 * are declared non-nullable but start as null on a new instance until something assigns them.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class ViewReportAnagraficheBigliettiPerDatum
{
    public string Titolo { get; set; } = null!;

    public string Struttura { get; set; } = null!;

    public string Luogo { get; set; } = null!;

    public int IdEvento { get; set; }

    public string? Locale { get; set; }

    public DateTime DataOraEvento { get; set; }

    public long PostiFiscalizzati { get; set; }

    public string Nome { get; set; } = null!;

    public string Cognome { get; set; } = null!;
}
