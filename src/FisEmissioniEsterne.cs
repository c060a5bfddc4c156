/*
 * Entity for an emission row that stores its own text copies of event, organizer, listino, settore
 * and person data, rather than navigations to those tables. Alongside these it holds price, VAT
 * and commission amounts, fiscal seal fields and print and status fields. Because the descriptors
 * are stored copies, changing a source row does not change values already saved here. Its only
 * navigations are the EvcDateEvento reached through Id and an optional AnaSistemiCollegati.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class FisEmissioniEsterne
{
    public int IdEmissioneEsterna { get; set; }

    public int? IdConnessione { get; set; }

    public string? IdSessione { get; set; }

    public int? IdEvento { get; set; }

    public int? IdDataEvento { get; set; }

    public string? Causale { get; set; }

    /// <summary>
    /// Annullamento is a string, and DataOraAnnullamento is a separate nullable timestamp; nothing
    /// here requires both to be set together.
    /// </summary>
    public string? Annullamento { get; set; }

    public DateTime? DataOraAnnullamento { get; set; }

    /// <summary>
    /// This is a non-nullable int, 0 on a new instance.
    /// </summary>
    public int QtaPrelievo { get; set; }

    public DateTime? DataOraEmissione { get; set; }

    public string? NumVoucher { get; set; }

    public string? NumAbbonamento { get; set; }

    public string? NumBiglietto { get; set; }

    public int? IdAgenzia { get; set; }

    public string? AgenziaPrelievo { get; set; }

    public int? IdTerminale { get; set; }

    public int? IdPratica { get; set; }

    /// <summary>
    /// This is a long?, while EvcEventi.IdOrganizzatore is an int?. Copying from an event widens
    /// implicitly, but copying back needs an explicit cast.
    /// </summary>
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

    /// <summary>
    /// Date and time are split: DataEvento is a DateTime? and OraEvento is a separate string, so
    /// nothing here checks that they agree.
    /// </summary>
    public DateTime? DataEvento { get; set; }

    public string? OraEvento { get; set; }

    public string? NotaEventoPerStampa { get; set; }

    /// <summary>
    /// IsAbbonamento is non-nullable, while the abbonamento fields below are all nullable, so those
    /// fields may be empty whatever the flag says.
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
    /// Each of these four amounts has an R-suffixed twin: PrezzoBigliettoSiaer,
    /// DirittiOrganizzatoreR, PrevenditaBor and PrevenditaPuntoVenditaR. All eight are non-nullable
    /// decimals that start at 0.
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

    /// <summary>
    /// These are separate stored decimals, and the class computes none from another. The code that
    /// writes the row must keep gross amounts, VAT and figurative values consistent.
    /// </summary>
    public decimal CorrispettivoLordo { get; set; }

    public decimal Prevendita { get; set; }

    public decimal Ivacorrispettivo { get; set; }

    public decimal Ivaprevendita { get; set; }

    public decimal ImportoFigurativo { get; set; }

    public decimal Ivafigurativa { get; set; }

    /// <summary>
    /// This is stored as a string, whereas CfgTerminali.IvaPreassolta is a bool, so moving a value
    /// between the two needs an explicit mapping.
    /// </summary>
    public string? Ivapreassolta { get; set; }

    public string? DescIvapreassolta { get; set; }

    /// <summary>
    /// There are three fixed slots of code, description and amount, so a fourth item has no column.
    /// An unused slot leaves its strings null and its amount 0.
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

    /// <summary>
    /// IsStampato is a bool, and DataOraStampa below is a separate nullable timestamp that is set
    /// independently.
    /// </summary>
    public bool IsStampato { get; set; }

    public string? TipoTassazione { get; set; }

    /// <summary>
    /// This is text here, unlike the decimal ImpostaIntrattenimentiImponibile in
    /// EvcAltriProventiGenerici.
    /// </summary>
    public string? ImponibileIntrattenimenti { get; set; }

    public string? CausaleRidotto { get; set; }

    /// <summary>
    /// This is a string here, while CfgTerminali.PreStampa is a bool.
    /// </summary>
    public string? PreStampa { get; set; }

    public string? CausaleAnnullamento { get; set; }

    /// <summary>
    /// The three TitoloAnnullato strings hold a card, seal and progressive as text, the same three
    /// parts as CartaAttivazione, SigilloFiscale and NumeroProgressivo below.
    /// </summary>
    public string? TitoloAnnullatoCarta { get; set; }

    public string? TitoloAnnullatoSigillo { get; set; }

    public string? TitoloAnnullatoProgressivo { get; set; }

    public string? IncassiComplementari { get; set; }

    public string? Fila { get; set; }

    public string? Posto { get; set; }

    public string? RiferimentoOrdine { get; set; }

    public long? IdAnagrafica { get; set; }

    public DateTime? DataScadenzaAnagrafica { get; set; }

    public string? Nome { get; set; }

    public string? Cognome { get; set; }

    public string? Telefono { get; set; }

    public string? Citta { get; set; }

    public string? Note { get; set; }

    /// <summary>
    /// This card, seal and progressive triple is stored as plain strings, with the fiscalization
    /// time kept apart in DataOraFiscalizzazione.
    /// </summary>
    public string? CartaAttivazione { get; set; }

    public string? SigilloFiscale { get; set; }

    public string? NumeroProgressivo { get; set; }

    public DateTime? DataOraFiscalizzazione { get; set; }

    public DateTime? DataOraStampa { get; set; }

    public string? ContatoreValoreInBianco { get; set; }

    public string? PrintTarget { get; set; }

    public string? PrintLayout { get; set; }

    /// <summary>
    /// This is another card, seal and progressive triple, prefixed AbbonamentoBa, stored separately
    /// from the one above.
    /// </summary>
    public string? AbbonamentoBacarta { get; set; }

    public string? AbbonamentoBasigillo { get; set; }

    public string? AbbonamentoBaprogressivo { get; set; }

    public string? CodSupportoId { get; set; }

    public string? TipoSupportoId { get; set; }

    /// <summary>
    /// These are two independent barcode strings; nothing here ties BarCodeAlt to BarCode.
    /// </summary>
    public string? BarCode { get; set; }

    public string? BarCodeAlt { get; set; }

    public DateTime? DataOraLastUpd { get; set; }

    public bool IsRigaAnomala { get; set; }

    public DateTime? NtcdataOraIngresso { get; set; }

    public string? Ntcstato { get; set; }

    public DateTime? NtcdataOra { get; set; }

    public string? DigiTicketNumCell { get; set; }

    public string? Stato { get; set; }

    public string? NTimeStamp { get; set; }

    public string? TipoTessera { get; set; }

    public string? CodiceTessera { get; set; }

    public string? ExtendedInfoXml { get; set; }

    public long? IdSistemaCollegato { get; set; }

    /// <summary>
    /// A required navigation named Id, of type EvcDateEvento; the null! initializer only silences
    /// the nullable warning until EF Core fills the reference.
    /// </summary>
    public virtual EvcDateEvento Id { get; set; } = null!;

    /// <summary>
    /// Optional, and null when IdSistemaCollegato is null.
    /// </summary>
    public virtual AnaSistemiCollegati? IdSistemaCollegatoNavigation { get; set; }
}
