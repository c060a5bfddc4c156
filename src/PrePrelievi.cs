/*
 * EF Core entity for a prelievo row identified by the int IdPrelievo. It carries the same event,
 * price, tax, holder and print columns as FisEmissioni, but without fields such as SigilloFiscale,
 * TitoloAnnullato*, NomeFileFattura, the Ntc fields and Stato, and it adds IdPagamento. Four
 * navigations are declared, each bound by a ForeignKey attribute to a scalar in this class:
 * Connessione, Anagrafica, Evento and LastEmission. LastEmission is the route from a prelievo to
 * an emission, while FisEmissioni refers back only by its plain IdPrelievo value.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace PELLANIX.Server.EF.Models;

public partial class PrePrelievi
{
    /// <summary>
    /// IdPagamento is a nullable string that exists only on this entity; FisEmissioni has no such
    /// column.
    /// </summary>
    public string? IdPagamento { get; set; }

    /// <summary>
    /// IdPrelievo is a non-nullable int, the same type FisEmissioni.IdPrelievo uses for its
    /// nullable reference to this row.
    /// </summary>
    public int IdPrelievo { get; set; }
    
    /// <summary>FK di WrkConnessioni</summary>
    [Column(TypeName = "bigint")]
    public long? IdConnessione { get; set; }

    /// <summary>
    /// IdSessione is a nullable string, like WrkConnessioni.IdSessione, and no navigation binds it
    /// on this entity.
    /// </summary>
    public string? IdSessione { get; set; }
    /// <summary>FK di EvcEventi</summary>
    public int? IdEvento { get; set; }

    /// <summary>
    /// IdDataEvento has no navigation here, while IdEvento just above is bound to Evento.
    /// </summary>
    public int? IdDataEvento { get; set; }

    public string? Causale { get; set; }

    public string? Annullamento { get; set; }

    public DateTime? DataOraAnnullamento { get; set; }

    /// <summary>
    /// QtaPrelievo and DataOraPrelievo are non-nullable, so a new instance holds 0 and
    /// DateTime.MinValue until assigned.
    /// </summary>
    public int QtaPrelievo { get; set; }

    public DateTime DataOraPrelievo { get; set; }

    public string? NumVoucher { get; set; }

    public string? NumAbbonamento { get; set; }

    public string? NumBiglietto { get; set; }
    
    /// <summary>FK di FisEmissioni</summary>
    [Column(TypeName = "int")]
    public int? IdUltimaEmissione { get; set; }

    /// <summary>
    /// IdAgenzia and AgenziaPrelievo are stored as plain values with no navigation to AnaAgenzie.
    /// </summary>
    public int? IdAgenzia { get; set; }

    public string? AgenziaPrelievo { get; set; }

    public int IdTerminale { get; set; }

    public int? IdPratica { get; set; }

    /// <summary>
    /// IdOrganizzatore is long?, typed like AnaOrganizzatori.Idorganizzatore, and has no
    /// navigation.
    /// </summary>
    public long? IdOrganizzatore { get; set; }

    public string? Cforganizzatore { get; set; }

    public string? Organizzatore { get; set; }

    public string? Titolo { get; set; }

    public string? Struttura { get; set; }

    public string? Luogo { get; set; }

    public string? Locale { get; set; }

    public string? CodiceLocale { get; set; }

    public string? TipoGenere { get; set; }

    public string? DescTipoGenere { get; set; }

    public DateTime? DataEvento { get; set; }

    public string? OraEvento { get; set; }

    public string? NotaEventoPerStampa { get; set; }

    public bool IsAbbonamento { get; set; }

    public string? TestoAbbonamento { get; set; }

    public string? CodiceAbbonamento { get; set; }

    public int? ProgressivoAbb { get; set; }

    public DateTime? Validita { get; set; }

    public string? Turno { get; set; }

    public bool IsRidotto { get; set; }

    public int? IdListino { get; set; }

    public int? IdRidotto { get; set; }

    public string? DescrizioneListino { get; set; }

    public string? DescrizioneRidottoOmaggio { get; set; }

    public string? Genere { get; set; }

    public string? CodiceOrdine { get; set; }

    public int? IdSettore { get; set; }

    public string? Settore { get; set; }

    public int? ProgressivoSettore { get; set; }

    public int? IdBlocco { get; set; }

    public string? DesBlocco { get; set; }

    /// <summary>
    /// These are the same amounts as in FisEmissioni: four decimals repeated below with an R or r
    /// suffix, all non-nullable and starting at 0.
    /// </summary>
    public decimal PrezzoBigliettoSiae { get; set; }

    public decimal DirittiOrganizzatore { get; set; }

    public decimal PrevenditaBo { get; set; }

    public decimal PrevenditaPuntoVendita { get; set; }

    public decimal PrezzoBigliettoSiaer { get; set; }

    public decimal DirittiOrganizzatoreR { get; set; }

    public decimal PrevenditaBor { get; set; }

    public decimal PrevenditaPuntoVenditaR { get; set; }

    public decimal ValoreMovimento { get; set; }

    public string? TipoBiglietto { get; set; }

    public bool IsPostoNumerato { get; set; }

    public string? TipoTitolo { get; set; }

    public decimal CorrispettivoLordo { get; set; }

    public decimal Prevendita { get; set; }

    public decimal Ivacorrispettivo { get; set; }

    public decimal Ivaprevendita { get; set; }

    public decimal ImportoFigurativo { get; set; }

    public decimal Ivafigurativa { get; set; }

    public string? Ivapreassolta { get; set; }

    public string? DescIvapreassolta { get; set; }

    /// <summary>
    /// These are the same three fixed service slots as in FisEmissioni; an unused slot keeps amount
    /// 0.
    /// </summary>
    public string? CodicePrestazione1 { get; set; }

    public string? DescrizionePrestazione1 { get; set; }

    public decimal ImportoPrestazione1 { get; set; }

    public string? CodicePrestazione2 { get; set; }

    public string? DescrizionePrestazione2 { get; set; }

    public decimal ImportoPrestazione2 { get; set; }

    public string? CodicePrestazione3 { get; set; }

    public string? DescrizionePrestazione3 { get; set; }

    public decimal ImportoPrestazione3 { get; set; }

    public decimal CommissioneLorda { get; set; }

    public decimal Ivacommissione { get; set; }

    public string? ModalitaIncasso { get; set; }

    public string? Certificato { get; set; }

    public bool IsStampato { get; set; }

    public string? TipoTassazione { get; set; }

    public string? ImponibileIntrattenimenti { get; set; }

    public string? CausaleRidotto { get; set; }

    public string? PreStampa { get; set; }

    public string? CausaleAnnullamento { get; set; }

    public string? IncassiComplementari { get; set; }

    public string? Fila { get; set; }

    public string? Posto { get; set; }

    public string? RiferimentoOrdine { get; set; }

    /// <summary>
    /// The ForeignKey attribute on Anagrafica names IdAnagrafica. Nome, Cognome, Telefono and Citta
    /// below are separate copies, so editing the AnaAnagrafica row does not change them.
    /// </summary>
    public long? IdAnagrafica { get; set; }

    public DateTime? DataScadenzaAnagrafica { get; set; }

    public string? Nome { get; set; }

    public string? Cognome { get; set; }

    public string? Telefono { get; set; }

    public string? Citta { get; set; }

    public string? Note { get; set; }

    /// <summary>
    /// DataOraStampa is present, but this entity has no DataOraFiscalizzazione column.
    /// </summary>
    public DateTime? DataOraStampa { get; set; }

    public string? ContatoreValoreInBianco { get; set; }

    public string? PrintTarget { get; set; }

    public string? PrintLayout { get; set; }

    public string? AbbonamentoBacarta { get; set; }

    public string? AbbonamentoBasigillo { get; set; }

    public string? AbbonamentoBaprogressivo { get; set; }

    /// <summary>
    /// AbbonamentoBacforganizzatore sits with the other Abbonamento fields here, whereas
    /// FisEmissioni declares it next to Cforganizzatore.
    /// </summary>
    public string? AbbonamentoBacforganizzatore { get; set; }

    public string? CodSupportoId { get; set; }

    public string? TipoSupportoId { get; set; }

    public string? BarCode { get; set; }

    public string? BarCodeAlt { get; set; }

    public DateTime? DataOraLastUpd { get; set; }

    public string? DigiTicketNumCell { get; set; }

    /// <summary>
    /// NTimeStamp is a nullable string here as well, not a DateTime.
    /// </summary>
    public string? NTimeStamp { get; set; }

    public string? TipoTessera { get; set; }

    public string? CodiceTessera { get; set; }

    public string? ExtendedInfoXml { get; set; }

    /// <summary>
    /// IdCarrello is a plain nullable Guid of the same type as the IdCarrello fields on
    /// FisEmissioni and WrkConnessioni.
    /// </summary>
    public Guid? IdCarrello { get; set; }


    // Relationship properties

    [ForeignKey("IdConnessione")]
    public virtual WrkConnessioni? Connessione { get; set; }

    /// <summary>
    /// Anagrafica is optional, so a null IdAnagrafica leaves it null.
    /// </summary>
    [ForeignKey("IdAnagrafica")]
    public virtual AnaAnagrafica? Anagrafica { get; set; }

    /// <summary>
    /// Evento binds to the nullable IdEvento and is the only navigation among these entities that
    /// reaches EvcEventi; FisEmissioni navigates to an EvcDateEvento instead.
    /// </summary>
    [ForeignKey("IdEvento")]
    public virtual EvcEventi? Evento { get; set; }

    /// <summary>
    /// Only one emission can be reached this way, the one whose id is stored in IdUltimaEmissione;
    /// a null value leaves LastEmission null.
    /// </summary>
    [ForeignKey("IdUltimaEmissione")]
    public virtual FisEmissioni? LastEmission { get; set; }
}
