/*
 * Sales-channel entity whose four collections gather the rows that point at it; each collection
 * starts empty on a new instance. Idazienda and InsertedByUserId are nullable plain values with no
 * navigation.
 */
using System;
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public partial class AnaCanaliDiVenditum
{
    public long IdcanaleDiVendita { get; set; }

    public long? Idazienda { get; set; }

    public string Descrizione { get; set; } = null!;

    public string CodiceBreve { get; set; } = null!;

    public string? Colore { get; set; }

    public bool IsAttivo { get; set; }

    public DateTime DataOraInserimento { get; set; }

    public Guid? InsertedByUserId { get; set; }

    public string? ExtendedInfoXml { get; set; }

    /// <summary>
    /// Pairs with the optional IdcanaleDiVenditaDefaultNavigation on AnaEtichettePostiAziendum, so
    /// it lists the labels whose IdcanaleDiVenditaDefault points at this channel.
    /// </summary>
    public virtual ICollection<AnaEtichettePostiAziendum> AnaEtichettePostiAzienda { get; set; } = new List<AnaEtichettePostiAziendum>();

    public virtual ICollection<EvcCarichi> EvcCarichis { get; set; } = new List<EvcCarichi>();

    public virtual ICollection<EvcListiniCanaliDiVenditum> EvcListiniCanaliDiVendita { get; set; } = new List<EvcListiniCanaliDiVenditum>();

    public virtual ICollection<EvcPostiEventoCanaliDiVenditum> EvcPostiEventoCanaliDiVendita { get; set; } = new List<EvcPostiEventoCanaliDiVenditum>();
}
