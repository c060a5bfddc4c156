/*
 * Entity for a document record tied to an event date and an IdListinoAltroProvento. It has
 * optional document fields and four decimal amounts, and reaches EvcDateEvento through the
 * navigation named Id.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class EvcListiniAltriProventiEvento
{
    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public int IdListinoAltroProvento { get; set; }

    public int IdListiniAltriProventiEvento { get; set; }

    public DateTime? DataDocumento { get; set; }

    public DateTime? DataRegistrazione { get; set; }

    public string? EstremiDocumento { get; set; }

    public string? Descrizione { get; set; }

    public string? CategoriaDocumento { get; set; }

    public string? CodiceProvento { get; set; }

    /// <summary>
    /// Unlike the nullable document fields above, these amounts are non-nullable, so a row always
    /// carries numbers, 0 when unset.
    /// </summary>
    public decimal CorrispettivoLordo { get; set; }

    public decimal Ivacorrispettivo { get; set; }

    public decimal ImpostaIntrattenimentiImponibile { get; set; }

    public decimal ImpostaIntrattenimenti { get; set; }

    public virtual EvcDateEvento Id { get; set; } = null!;
}
