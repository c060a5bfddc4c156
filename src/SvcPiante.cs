/*
 * Holds a plant record that can hang under a SvcLocali, with capacity, file and path text, zoom,
 * and audit times.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public class SvcPiante
{
    public long IdPianta { get; set; }

    /// <summary>
    /// This is nullable, so a plant can exist without a SvcLocali; IdLocaleNavigation is then null.
    /// </summary>
    public long? IdLocale { get; set; }

    public string? Descrizione { get; set; }

    public int Capienza { get; set; }

    public string? CmpCode { get; set; }

    public string? SwfFileName { get; set; }

    public int? IdStatoLavorazione { get; set; }

    public string? PathDocumenti { get; set; }

    public int? Zoom { get; set; }

    public string? UserNameCreate { get; set; }

    /// <summary>
    /// The create, modify and verification times are separate nullable columns, and nothing in this
    /// class sets them.
    /// </summary>
    public DateTime? CreateDateTime { get; set; }

    public DateTime? LastModifyDateTime { get; set; }

    public string? NotePianta { get; set; }

    public DateTime? LastVerificaDateTime { get; set; }

    public virtual SvcLocali? IdLocaleNavigation { get; set; }
}
