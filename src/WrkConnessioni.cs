/*
 * Connection row with the long IdConnessione. It links to an optional agency, a required session,
 * an optional buyer person and a collection of WrkPosti. It also holds reserved and confirmed
 * quantities and two flag pairs: Fiscalizzazione with EsitoFiscalizzazione, and Stampa with
 * EsitoStampa. FisEmissioni and PrePrelievi reach it through their nullable IdConnessione.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace PELLANIX.Server.EF.Models;

public partial class WrkConnessioni
{
    /// <summary>
    /// This is a long key. PrePrelievi and FisEmissioni store it in bigint columns.
    /// </summary>
    public long IdConnessione { get; set; }

    public long? IdAgenzia { get; set; }

    public int? IdTerminale { get; set; }

    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public string? IdSessione { get; set; }

    /// <summary>
    /// QtyPrenotata and QtyConfermata are short, so each holds at most 32767.
    /// </summary>
    public short QtyPrenotata { get; set; }

    public short QtyConfermata { get; set; }

    public DateTime DataOra { get; set; }

    public bool Fiscalizzazione { get; set; }

    public bool Stampa { get; set; }

    public bool EsitoFiscalizzazione { get; set; }

    public bool EsitoStampa { get; set; }

    public bool Errore { get; set; }

    public string? CodConfermaEmissione { get; set; }

    public long? IdAnagraficaAcquirente { get; set; }

    /// <summary>
    /// DataOraFineLock is nullable, and a null value means no end time is stored.
    /// </summary>
    public DateTime? DataOraFineLock { get; set; }

    public string? RiferimentoOrdineClient { get; set; }

    public bool PrenotazioneConfermata { get; set; }

    public Guid? UserId { get; set; }

    public string? ExtendedInfoXml { get; set; }

    public Guid? IdCarrello { get; set; }

    /// <summary>
    /// The attribute binds AnagraficaAcquirente to IdAnagraficaAcquirente, so a null buyer id
    /// leaves it null.
    /// </summary>
    [ForeignKey("IdAnagraficaAcquirente")]
    public virtual AnaAnagrafica? AnagraficaAcquirente { get; set; }

    public virtual AnaAgenzie? IdAgenziaNavigation { get; set; }

    public virtual WrkSessioni IdSessioneNavigation { get; set; } = null!;

    public virtual ICollection<WrkPosti> WrkPostis { get; set; } = new List<WrkPosti>();
}
