/*
 * EF Core entity for an emission row identified by the int IdEmissione. Descriptive data such as
 * event title, venue, sector, prices, tax, holder name and print settings sits in its own columns
 * next to the ids. Six navigations are declared: Connessione and Anagrafica bound by ForeignKey
 * attributes, an EvcDateEvento and a Listino without attributes, and two TskAnnulli collections.
 * Its columns largely mirror PrePrelievi, which points at an emission through IdUltimaEmissione,
 * while this row points back at a prelievo only by the plain IdPrelievo value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace PELLANIX.Server.EF.Models;

public partial class FisEmissioni
{
    /// <summary>
    /// int identifier; AnaAgenziaCarichi.IdEmissione, PrePrelievi.IdUltimaEmissione and the three
    /// IdEmissione fields near the end use the same int type.
    /// </summary>
    public int IdEmissione { get; set; }

    /// <summary>
    /// long? to match WrkConnessioni.IdConnessione; the ForeignKey attribute on Connessione names
    /// this property, and null leaves Connessione null.
    /// </summary>
    public long? IdConnessione { get; set; }

    public string? IdSessione { get; set; }

    public int? IdEvento { get; set; }

    public int? IdDataEvento { get; set; }

    public string? Causale { get; set; }

    /// <summary>
    /// Annullamento, DataOraAnnullamento and CausaleAnnullamento are each nullable on their own,
    /// and the entity does not enforce that they are set together.
    /// </summary>
    public string? Annullamento { get; set; }

    public DateTime? DataOraAnnullamento { get; set; }

    /// <summary>
    /// QtaPrelievo and DataOraEmissione are non-nullable, so a new instance holds 0 and
    /// DateTime.MinValue until assigned.
    /// </summary>
    public int QtaPrelievo { get; set; }

    public DateTime DataOraEmissione { get; set; }

    public string? NumVoucher { get; set; }

    public string? NumAbbonamento { get; set; }

    public string? NumBiglietto { get; set; }

    public int? IdAgenzia { get; set; }

    public string? AgenziaPrelievo { get; set; }

    public int IdTerminale { get; set; }

    public int? IdPratica { get; set; }

    public long? IdOrganizzatore { get; set; }

    public string? Cforganizzatore { get; set; }

    public string? AbbonamentoBacforganizzatore { get; set; }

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

    /// <summary>
    /// IsAbbonamento, IsRidotto, IsPostoNumerato, IsStampato and IsRigaAnomala are non-nullable
    /// bools that default to false on a new instance.
    /// </summary>
    public bool IsAbbonamento { get; set; }

    public string? TestoAbbonamento { get; set; }

    public string? CodiceAbbonamento { get; set; }

    public int? ProgressivoAbb { get; set; }

    public DateTime? Validita { get; set; }

    public string? Turno { get; set; }

    public int? QuantitaEventiAbilitati { get; set; }

    public int? QuantitaEventiEntrate { get; set; }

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
    /// These four decimal amounts are repeated just below under the same names with an R or r
    /// suffix; all eight are non-nullable and start at 0.
    /// </summary>
    public decimal PrezzoBigliettoSiae { get; set; }

    public decimal DirittiOrganizzatore { get; set; }

    public decimal PrevenditaBo { get; set; }

    public decimal PrevenditaPuntoVendita { get; set; }

    public decimal PrezzoBigliettoSiaer { get; set; }

    public decimal DirittiOrganizzatoreR { get; set; }

    public decimal PrevenditaBor { get; set; }

    public decimal PrevenditaPuntoVenditaR { get; set; }

    /// <summary>
    /// ValoreMovimento is non-nullable and defaults to 0, while ValoreMovimentoConSegno further
    /// down is decimal?, so a row can carry the first with the second still null.
    /// </summary>
    public decimal ValoreMovimento { get; set; }

    public string? TipoBiglietto { get; set; }

    public bool IsPostoNumerato { get; set; }

    public string? TipoTitolo { get; set; }

    /// <summary>
    /// The amount and tax columns from here to Ivacommissione are non-nullable decimals, except
    /// Ivapreassolta, which is stored as a string next to DescIvapreassolta.
    /// </summary>
    public decimal CorrispettivoLordo { get; set; }

    public decimal Prevendita { get; set; }

    public decimal Ivacorrispettivo { get; set; }

    public decimal Ivaprevendita { get; set; }

    public decimal ImportoFigurativo { get; set; }

    public decimal Ivafigurativa { get; set; }

    public string? Ivapreassolta { get; set; }

    public string? DescIvapreassolta { get; set; }

    /// <summary>
    /// Three fixed service slots, each with a nullable code and description plus a non-nullable
    /// amount; a slot left unused keeps amount 0, and a fourth service would need new columns.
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

    /// <summary>
    /// TitoloAnnullatoCarta, TitoloAnnullatoSigillo and TitoloAnnullatoProgressivo exist only on
    /// this entity; PrePrelievi has no matching columns.
    /// </summary>
    public string? TitoloAnnullatoCarta { get; set; }

    public string? TitoloAnnullatoSigillo { get; set; }

    public string? TitoloAnnullatoProgressivo { get; set; }

    public string? IncassiComplementari { get; set; }

    public string? Fila { get; set; }

    public string? Posto { get; set; }

    public string? RiferimentoOrdine { get; set; }

    /// <summary>
    /// The ForeignKey attribute on Anagrafica names IdAnagrafica. Nome, Cognome, Telefono and Citta
    /// below are separate columns, so they are not read from that AnaAnagrafica row.
    /// </summary>
    public long? IdAnagrafica { get; set; }

    public DateTime? DataScadenzaAnagrafica { get; set; }

    public string? Nome { get; set; }

    public string? Cognome { get; set; }

    public string? Telefono { get; set; }

    public string? Citta { get; set; }

    public string? Note { get; set; }

    /// <summary>
    /// CartaAttivazione, SigilloFiscale, NumeroProgressivo and DataOraFiscalizzazione have no
    /// counterpart in PrePrelievi.
    /// </summary>
    public string? CartaAttivazione { get; set; }

    public string? SigilloFiscale { get; set; }

    public string? NumeroProgressivo { get; set; }

    public DateTime? DataOraFiscalizzazione { get; set; }

    public DateTime? DataOraStampa { get; set; }

    public string? ContatoreValoreInBianco { get; set; }

    public string? PrintTarget { get; set; }

    public string? PrintLayout { get; set; }

    public string? AbbonamentoBacarta { get; set; }

    public string? AbbonamentoBasigillo { get; set; }

    public string? AbbonamentoBaprogressivo { get; set; }

    public string? CodSupportoId { get; set; }

    public string? TipoSupportoId { get; set; }

    public string? BarCode { get; set; }

    public string? BarCodeAlt { get; set; }

    public DateTime? DataOraLastUpd { get; set; }

    /// <summary>
    /// IsRigaAnomala, the three Ntc fields and Stato appear here but not in PrePrelievi.
    /// </summary>
    public bool IsRigaAnomala { get; set; }

    public DateTime? NtcdataOraIngresso { get; set; }

    public string? Ntcstato { get; set; }

    public DateTime? NtcdataOra { get; set; }

    public string? DigiTicketNumCell { get; set; }

    public string? Stato { get; set; }
    /// <summary>
    /// NTimeStamp is a nullable string rather than a DateTime, so the type applies no date checking
    /// to it.
    /// </summary>
    public string? NTimeStamp { get; set; }

    public string? TipoTessera { get; set; }

    public string? CodiceTessera { get; set; }

    public string? ExtendedInfoXml { get; set; }

    /// <summary>
    /// CodTipoProvento, CodCentroFatturazione, NomeFileFattura, StatoRivendita,
    /// RiferimentoOrdineRivendita and CodiceRichiedenteEmissioneSigillo are further columns
    /// PrePrelievi lacks.
    /// </summary>
    public string? CodTipoProvento { get; set; }

    public string? CodCentroFatturazione { get; set; }

    public string? NomeFileFattura { get; set; }

    public decimal? ValoreMovimentoConSegno { get; set; }

    public string? StatoRivendita { get; set; }

    public string? RiferimentoOrdineRivendita { get; set; }

    public string? CodiceRichiedenteEmissioneSigillo { get; set; }

    /// <summary>
    /// IdEmissioneRiemissione, IdEmissioneAnnullamento and IdEmissioneAnnullata share IdEmissione's
    /// int type but have no navigation, so the emission row each one names must be looked up by
    /// value.
    /// </summary>
    public int? IdEmissioneRiemissione { get; set; }

    public int? IdEmissioneAnnullamento { get; set; }

    public int? IdEmissioneAnnullata { get; set; }

    /// <summary>
    /// IdPrelievo has the same int type as PrePrelievi.IdPrelievo but is nullable and has no
    /// navigation, so an emission with no prelievo keeps null here.
    /// </summary>
    public int? IdPrelievo { get; set; }

    /// <summary>
    /// IdCarrello is a nullable Guid that also appears on PrePrelievi and WrkConnessioni, each time
    /// as a plain value with no navigation.
    /// </summary>
    public Guid? IdCarrello { get; set; }

    [ForeignKey("IdConnessione")]
    public virtual WrkConnessioni? Connessione { get; set; }

    [ForeignKey("IdAnagrafica")]
    public virtual AnaAnagrafica? Anagrafica { get; set; }

    /// <summary>
    /// The required navigation is named Id and points at an EvcDateEvento; it carries no ForeignKey
    /// attribute, so the attribute binding used for Connessione does not cover it.
    /// </summary>
    public virtual EvcDateEvento Id { get; set; } = null!;

    /// <summary>
    /// Listino is optional and, unlike Connessione and Anagrafica, has no ForeignKey attribute.
    /// </summary>
    public virtual EvcListini? Listino { get; set; }

    /// <summary>
    /// Both collections hold TskAnnulli, so EF treats them as two different relationships, and
    /// filling one does not fill the other.
    /// </summary>
    public virtual ICollection<TskAnnulli> TskAnnulliIdEmissioneAnnulloNavigations { get; set; } = new List<TskAnnulli>();

    public virtual ICollection<TskAnnulli> TskAnnulliIdEmissioneNavigations { get; set; } = new List<TskAnnulli>();
}
