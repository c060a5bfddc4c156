/*
 * Carries one record as a partial class of settable auto-properties with no behaviour, and nothing
 * in it validates or links values. Non-nullable strings end in = null!, so they are null on a new
 * instance despite their type. The value-type members read 0, false or DateTime.MinValue until
 * set.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class VwAnaAgenzie
{
    public long Idagenzia { get; set; }

    public string NomeBreve { get; set; } = null!;

    public bool IsAnnullato { get; set; }

    public bool AbilitaControlloMassimale { get; set; }

    /// <summary>
    /// decimal keeps exact base-10 amounts. ImportoAttualeMassimale always holds a value, whereas
    /// ImportoFidoCarrelloMassimale is decimal? and can be null.
    /// </summary>
    public decimal ImportoAttualeMassimale { get; set; }

    public string CodTipoPuntoVendita { get; set; } = null!;

    public long? IdagenziaParentGruppo { get; set; }

    public DateTime? DataOraUltimoCarico { get; set; }

    public decimal? ImportoFidoCarrelloMassimale { get; set; }

    public DateTime? DataOraUltimoScarico { get; set; }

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
