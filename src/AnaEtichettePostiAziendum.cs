/*
 * Label entity whose optional default channel is stored in the nullable IdcanaleDiVenditaDefault;
 * a null value leaves IdcanaleDiVenditaDefaultNavigation null.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class AnaEtichettePostiAziendum
{
    public long IdEtichettePostiAzienda { get; set; }

    public long? Idazienda { get; set; }

    public string Descrizione { get; set; } = null!;

    public string CodiceBreve { get; set; } = null!;

    public string? Colore { get; set; }

    public bool IsAttivo { get; set; }

    public long? IdcanaleDiVenditaDefault { get; set; }

    /// <summary>
    /// IdtipoEtichetta is a short, so its values must fit in -32768 to 32767.
    /// </summary>
    public short IdtipoEtichetta { get; set; }

    public DateTime DataOraInserimento { get; set; }

    public Guid? InsertedByUserId { get; set; }

    public virtual AnaCanaliDiVenditum? IdcanaleDiVenditaDefaultNavigation { get; set; }
}
