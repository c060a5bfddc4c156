/*
 * Entity for a document record tied to Idorganizzatore, holding two dates, required references and
 * description, optional codes and four decimal amounts.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class EvcAltriProventiGenerici
{
    public long IdAltriProventiGenerici { get; set; }

    public long Idorganizzatore { get; set; }

    public DateTime DataDocumento { get; set; }

    public DateTime DataRegistrazione { get; set; }

    public string EstremiDocumento { get; set; } = null!;

    public string Descrizione { get; set; } = null!;

    public string? CategoriaDocumento { get; set; }

    public string? CodiceProvento { get; set; }

    public string? CodiceGenerePrevalente { get; set; }

    /// <summary>
    /// Non-nullable decimals default to 0 on a new instance, so an amount that was never set cannot
    /// be told apart from zero.
    /// </summary>
    public decimal CorrispettivoLordo { get; set; }

    public decimal Ivacorrispettivo { get; set; }

    public decimal ImpostaIntrattenimentiImponibile { get; set; }

    public decimal ImpostaIntrattenimenti { get; set; }
}
