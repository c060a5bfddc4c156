/*
 * Entity for a riepilogo identified by DataRiferimento, TipoRiepilogo, ProgressivoGenerazione and
 * a KeyRiepilogo string. It records several esito strings, a Warnings flag, an IsNascosto flag,
 * and insert and last-update timestamps.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class FisRiepiloghi
{
    public long IdRiepilogo { get; set; }

    public DateTime DataRiferimento { get; set; }

    public string TipoRiepilogo { get; set; } = null!;

    /// <summary>
    /// This is a short, so the counter cannot exceed 32767.
    /// </summary>
    public short ProgressivoGenerazione { get; set; }

    public string KeyRiepilogo { get; set; } = null!;

    public DateTime DataOraGenerazione { get; set; }

    public bool IsSostituzione { get; set; }

    /// <summary>
    /// Every esito field is a nullable string, so a row can exist before any result is recorded.
    /// </summary>
    public string? EsitoServlet { get; set; }

    public string? EsitoMemoFirma { get; set; }

    public string? EsitoSpedizione { get; set; }

    public string? ErroreServlet { get; set; }

    public string? EsitoFiscale { get; set; }

    public string? DescrizioneEsito { get; set; }

    public string? TimestampEsito { get; set; }

    public bool Warnings { get; set; }

    public DateTime DataOraInserimento { get; set; }

    public DateTime DataOraUltimoAggiornamento { get; set; }

    public bool IsNascosto { get; set; }
}
