/*
 * Holds a flat per-day row: the Connessioni, Ordini and Biglietti counts for one
 * DescrizioneServerFiscale. Every field is nullable, including CreateDay.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public class RptVenditeGiornoSistemaFiscale
{
    public DateTime? CreateDay { get; set; }

    public string? DescrizioneServerFiscale { get; set; }

    public int? Connessioni { get; set; }

    public int? Ordini { get; set; }

    public int? Biglietti { get; set; }

    public string? Stato { get; set; }
}
