/*
 * Sits below SvcStrutture through the optional IdStruttura, and is parent to the SvcPiante rows
 * that point back through their IdLocale.
 */
using System;
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public class SvcLocali
{
    public long IdLocale { get; set; }

    /// <summary>
    /// This is nullable, so a row can exist with no SvcStrutture; IdStrutturaNavigation is then
    /// null.
    /// </summary>
    public long? IdStruttura { get; set; }

    /// <summary>
    /// This is a required column of its own; nothing here copies it from
    /// IdStrutturaNavigation.Descrizione.
    /// </summary>
    public string DescrizioneStruttura { get; set; } = null!;

    public string Luogo { get; set; } = null!;

    public string? NomeLocaleSiae { get; set; }

    public string? CodiceLocaleSiae { get; set; }

    public string? CmpCodeLocale { get; set; }

    public string? SwfStruttura { get; set; }

    public int CapienzaLocale { get; set; }

    public string? NoteLocale { get; set; }

    public bool Fisso { get; set; }

    public string? ImgLocale { get; set; }

    public string? CodiceSalaCinetel { get; set; }

    public DateTime? DataOraLastUpd { get; set; }

    public virtual SvcStrutture? IdStrutturaNavigation { get; set; }

    /// <summary>
    /// Starts empty, so callers can enumerate or add plants without a null check.
    /// </summary>
    public virtual ICollection<SvcPiante> SvcPiantes { get; set; } = new HashSet<SvcPiante>();
}
