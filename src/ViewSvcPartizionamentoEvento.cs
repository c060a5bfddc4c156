/*
 * Carries one record as a partial class of settable auto-properties with no logic.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class ViewSvcPartizionamentoEvento
{
    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public string CodPartizionamento { get; set; } = null!;

    public string? Descrizione { get; set; }

    public int PostiL { get; set; }

    public int TotalePosti { get; set; }

    public string Codice { get; set; } = null!;

    /// <summary>
    /// Both validity bounds are nullable and independent, and nothing here keeps the start at or
    /// before the end, so a reader must handle either one missing.
    /// </summary>
    public DateTime? DataOraInizioValidita { get; set; }

    public DateTime? DataOraFineValidita { get; set; }
}
