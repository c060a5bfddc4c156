/*
 * Carries one record as a partial class of settable auto-properties with no behaviour. Every
 * member except Riservato and Abbonamento is nullable, and those two bools read false on a new
 * instance until assigned.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class ViewNts100StruttureEventiFuturi
{
    public long? IdStruttura { get; set; }

    public string? Descrizione { get; set; }

    public string? Luogo { get; set; }

    public string? Indirizzo { get; set; }

    public string? Cap { get; set; }

    public string? Provincia { get; set; }

    public string? Regione { get; set; }

    /// <summary>
    /// Capienza is int?, so null marks an unset value and must not be read as 0.
    /// </summary>
    public int? Capienza { get; set; }

    public string? Telefono { get; set; }

    public string? Fax { get; set; }

    public string? HomePage { get; set; }

    public string? WebPianta { get; set; }

    public string? IndicazioniLogistiche { get; set; }

    public string? DescrizioneAccessi { get; set; }

    public string? Note { get; set; }

    public string? CmpCodeStruttura { get; set; }

    public string? GeoLocationS { get; set; }

    public DateTime? DataOraLastUpd { get; set; }

    public string? ImgStruttura { get; set; }

    public bool Riservato { get; set; }

    public long? IdcanaleDiVendita { get; set; }

    public int? IdOrganizzatore { get; set; }

    public bool Abbonamento { get; set; }
}
