/*
 * Carries one record as a partial class of settable auto-properties. Unlike the long
 * PostiFiscalizzati in ViewReportAnagraficheBigliettiPerDatum, PostiFiscalizzati here is int? and
 * may be null.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class ViewReportVenditePerDataEvento
{
    public string Titolo { get; set; } = null!;

    public string Struttura { get; set; } = null!;

    public string Luogo { get; set; } = null!;

    public int IdEvento { get; set; }

    public string? Locale { get; set; }

    public DateTime DataOraEvento { get; set; }

    public int? PostiFiscalizzati { get; set; }
}
