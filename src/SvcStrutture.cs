/*
 * Holds a venue record with required address fields and capacity, optional contact and description
 * text, and the SvcLocali rows linked through their IdStruttura.
 */
using System;
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public class SvcStrutture
{
    public long IdStruttura { get; set; }

    public string Descrizione { get; set; } = null!;

    public string Luogo { get; set; } = null!;

    public string Indirizzo { get; set; } = null!;

    public string Cap { get; set; } = null!;

    public string Provincia { get; set; } = null!;

    public string Regione { get; set; } = null!;

    /// <summary>
    /// Capienza is stored on its own; nothing here adds up the CapienzaLocale values of SvcLocalis
    /// into it.
    /// </summary>
    public int Capienza { get; set; }

    public string? Telefono { get; set; }

    public string? Fax { get; set; }

    public string? HomePage { get; set; }

    public string? WebPianta { get; set; }

    public string? IndicazioniLogistiche { get; set; }

    public string? DescrizioneAccessi { get; set; }

    public string? Note { get; set; }

    public string? CmpCodeStruttura { get; set; }

    public bool Fisso { get; set; }

    /// <summary>
    /// Idaccount has no matching navigation in this class, so it stays a bare value.
    /// </summary>
    public long? Idaccount { get; set; }

    public string? GeoLocationS { get; set; }

    public DateTime? DataOraLastUpd { get; set; }

    public string? ImgStruttura { get; set; }

    public bool StampaStruttura { get; set; }

    public long? CodiceCinemaCinetel { get; set; }

    /// <summary>
    /// Starts empty, so a new venue can take rooms without a null check.
    /// </summary>
    public virtual ICollection<SvcLocali> SvcLocalis { get; set; } = new HashSet<SvcLocali>();
}
