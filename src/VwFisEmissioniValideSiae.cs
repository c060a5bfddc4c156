/*
 * Carries one very wide record as a partial class of settable auto-properties with no logic:
 * identifiers, descriptive strings, decimal amounts and timestamps. Every decimal is non-nullable
 * except ValoreMovimentoConSegno, so a new instance reads 0 for each of the others. The strings
 * marked = null! start as null until assigned, despite their non-nullable type.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class VwFisEmissioniValideSiae
{
    public int IdEmissione { get; set; }

    public int? IdConnessione { get; set; }

    public string? IdSessione { get; set; }

    public int? IdEvento { get; set; }

    public int? IdDataEvento { get; set; }

    public string? Causale { get; set; }

    public string? Annullamento { get; set; }

    public DateTime? DataOraAnnullamento { get; set; }

    /// <summary>
    /// QtaPrelievo is a plain int with no range check here, so zero or negative values can be
    /// stored.
    /// </summary>
    public int QtaPrelievo { get; set; }

    public DateTime DataOraEmissione { get; set; }

    public string NumVoucher { get; set; } = null!;

    public string? NumAbbonamento { get; set; }

    public string NumBiglietto { get; set; } = null!;

    /// <summary>
    /// IdAgenzia is int? here, while VwAnaAgenzie holds Idagenzia as long, so matching the two
    /// needs a conversion and a null check. A long above int.MaxValue (2147483647) has no int form.
    /// </summary>
    public int? IdAgenzia { get; set; }

    public string AgenziaPrelievo { get; set; } = null!;

    public int IdTerminale { get; set; }

    public int? IdPratica { get; set; }

    public long? IdOrganizzatore { get; set; }

    public string? Cforganizzatore { get; set; }

    public string? AbbonamentoBacforganizzatore { get; set; }

    public string? Organizzatore { get; set; }

    public string Titolo { get; set; } = null!;

    public string Struttura { get; set; } = null!;

    public string Luogo { get; set; } = null!;

    public string? Locale { get; set; }

    public string CodiceLocale { get; set; } = null!;

    public string? TipoGenere { get; set; }

    public string? DescTipoGenere { get; set; }

    /// <summary>
    /// DataEvento is a nullable DateTime while OraEvento is a non-nullable string. The two are
    /// stored apart, and nothing here combines them into one moment or checks the format of
    /// OraEvento.
    /// </summary>
    public DateTime? DataEvento { get; set; }

    public string OraEvento { get; set; } = null!;

    public string? NotaEventoPerStampa { get; set; }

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
    /// The amounts from PrezzoBigliettoSiae to PrevenditaPuntoVenditaR are four plain decimals
    /// followed by four whose names end in r or R. Nothing here computes one group from the other
    /// or from ValoreMovimento.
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
    /// CorrispettivoLordo, Prevendita and their Iva amounts are each stored separately, and no
    /// property here derives a total. A sum such as 10.00 plus 1.50 giving 11.50 is left to the
    /// caller, and decimal keeps it exact.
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
    /// Each of the three Prestazione groups pairs a nullable code and description with a
    /// non-nullable decimal ImportoPrestazione, so an unused group still reads 0 for its amount.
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

    public string? TitoloAnnullatoCarta { get; set; }

    public string? TitoloAnnullatoSigillo { get; set; }

    public string? TitoloAnnullatoProgressivo { get; set; }

    public string? IncassiComplementari { get; set; }

    /// <summary>
    /// Fila and Posto are nullable strings, so a record may carry neither. IsPostoNumerato is a
    /// separate bool, and nothing here keeps it consistent with them.
    /// </summary>
    public string? Fila { get; set; }

    public string? Posto { get; set; }

    public string? RiferimentoOrdine { get; set; }

    public long? IdAnagrafica { get; set; }

    public DateTime? DataScadenzaAnagrafica { get; set; }

    public string Nome { get; set; } = null!;

    public string Cognome { get; set; } = null!;

    public string? Telefono { get; set; }

    public string? Citta { get; set; }

    public string? Note { get; set; }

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

    public bool IsRigaAnomala { get; set; }

    public DateTime? NtcdataOraIngresso { get; set; }

    public string? Ntcstato { get; set; }

    public DateTime? NtcdataOra { get; set; }

    public string? DigiTicketNumCell { get; set; }

    public string? Stato { get; set; }

    /// <summary>
    /// NTimeStamp is held as a string? rather than a DateTime, so this class does no parsing or
    /// ordering by time.
    /// </summary>
    public string? NTimeStamp { get; set; }

    public string TipoTessera { get; set; } = null!;

    public string CodiceTessera { get; set; } = null!;

    public string? ExtendedInfoXml { get; set; }

    public string CodTipoProvento { get; set; } = null!;

    public string CodCentroFatturazione { get; set; } = null!;

    public string? NomeFileFattura { get; set; }

    /// <summary>
    /// ValoreMovimentoConSegno is the only nullable decimal in this class, so unlike
    /// ValoreMovimento it can be null, and nothing here keeps their magnitudes equal.
    /// </summary>
    public decimal? ValoreMovimentoConSegno { get; set; }

    public string StatoRivendita { get; set; } = null!;

    public string? RiferimentoOrdineRivendita { get; set; }

    public string CodiceRichiedenteEmissioneSigillo { get; set; } = null!;

    /// <summary>
    /// These link fields are int? and may each be null. Nothing here checks that they point to an
    /// existing IdEmissione or differ from this record's own.
    /// </summary>
    public int? IdEmissioneRiemissione { get; set; }

    public int? IdEmissioneAnnullamento { get; set; }

    public int? IdEmissioneAnnullata { get; set; }

    public int? IdPrelievo { get; set; }

    /// <summary>
    /// IdCarrello is the only Guid in this class, and it is null when unset.
    /// </summary>
    public Guid? IdCarrello { get; set; }
}
