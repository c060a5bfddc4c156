/*
 * Holds per-day counts split by server description and event fields, without the client text that
 * the ClientEvento variant adds.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public class RptVenditeGiornoSistemaFiscaleEvento
{
    public DateTime? CreateDay { get; set; }

    public string? DescrizioneServerFiscale { get; set; }

    public string? Titolo { get; set; }

    public string? Luogo { get; set; }

    public string? Locale { get; set; }

    public string? Struttura { get; set; }

    /// <summary>
    /// DataOraEvento is non-nullable, unlike all the other fields, so every row must supply it.
    /// </summary>
    public DateTime DataOraEvento { get; set; }

    public int? Connessioni { get; set; }

    public int? Ordini { get; set; }

    public int? Biglietti { get; set; }

    public string? Stato { get; set; }
}
