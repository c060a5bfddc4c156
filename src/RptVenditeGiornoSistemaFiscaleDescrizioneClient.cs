/*
 * Has the same per-day count shape as RptVenditeGiornoSistemaFiscale, with DescrizioneClient
 * added. One server description can therefore appear on several rows, one for each client text.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public class RptVenditeGiornoSistemaFiscaleDescrizioneClient
{
    public DateTime? CreateDay { get; set; }

    public string? DescrizioneServerFiscale { get; set; }

    public string? DescrizioneClient { get; set; }

    public int? Connessioni { get; set; }

    public int? Ordini { get; set; }

    public int? Biglietti { get; set; }

    public string? Stato { get; set; }
}
