/*
 * Carries one record as a partial class of settable auto-properties with no behaviour. It shares
 * many member names and types with VwAnaAgenzie, but nothing in code relates the two classes.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class VwAnaOrganizzatori
{
    /// <summary>
    /// Idorganizzatore is a long here, while other classes in this set hold IdOrganizzatore as int?
    /// or long?, so copying between them may need a cast or a null check.
    /// </summary>
    public long Idorganizzatore { get; set; }

    public string NomeBreve { get; set; } = null!;

    public bool IsAnnullato { get; set; }

    public string? TipoOrganizzatore { get; set; }

    public long Idanagrafica { get; set; }

    public string? RagioneSociale { get; set; }

    public string? Indirizzo { get; set; }

    public string? Citta { get; set; }

    public string? Cap { get; set; }

    public string? Paese { get; set; }

    public string? Provincia { get; set; }

    public string? Email { get; set; }

    public string? Cf { get; set; }

    public string? Piva { get; set; }

    public string? Annotazioni { get; set; }

    public bool FlgAnnullata { get; set; }

    public DateTime DataOraInserimento { get; set; }

    public DateTime DataUltimoAggiornamento { get; set; }

    public string? Telefono { get; set; }

    public string? GeoLocationS { get; set; }

    public string? ExtendedInfo { get; set; }
}
