/*
 * Carries a narrower record as a partial class of settable auto-properties with no logic. Many of
 * its members share name and type with VwFisEmissioniValideSiae, though Barcode is spelled
 * differently from BarCode there, and GiornoEmissione appears only here. Copying between the two
 * classes needs explicit assignments, since neither declares a base type or a conversion to the
 * other.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class VwFisEmissioniValideSiaeSmall
{
    public int IdEmissione { get; set; }

    public int? IdConnessione { get; set; }

    public int? IdEvento { get; set; }

    public int? IdDataEvento { get; set; }

    public string? Causale { get; set; }

    public string? Annullamento { get; set; }

    public DateTime? DataOraAnnullamento { get; set; }

    /// <summary>
    /// QtaPrelievo is an unchecked int, so zero or negative values can be stored.
    /// </summary>
    public int QtaPrelievo { get; set; }

    public DateTime DataOraEmissione { get; set; }

    public int? IdAgenzia { get; set; }

    public string AgenziaPrelievo { get; set; } = null!;

    public int IdTerminale { get; set; }

    public long? IdOrganizzatore { get; set; }

    public string? Cforganizzatore { get; set; }

    public string? Organizzatore { get; set; }

    public string Titolo { get; set; } = null!;

    public string Struttura { get; set; } = null!;

    public string Luogo { get; set; } = null!;

    public string? Locale { get; set; }

    public string CodiceLocale { get; set; } = null!;

    public DateTime? DataEvento { get; set; }

    public string OraEvento { get; set; } = null!;

    public bool IsAbbonamento { get; set; }

    public bool IsRidotto { get; set; }

    public int? IdListino { get; set; }

    public int? IdRidotto { get; set; }

    public string? DescrizioneListino { get; set; }

    public string? DescrizioneRidottoOmaggio { get; set; }

    public string? CodiceOrdine { get; set; }

    public int? IdSettore { get; set; }

    public string? Settore { get; set; }

    public int? IdBlocco { get; set; }

    public string? DesBlocco { get; set; }

    /// <summary>
    /// Every decimal amount in this class is non-nullable and reads 0 on a new instance, and none
    /// is computed from another here.
    /// </summary>
    public decimal ValoreMovimento { get; set; }

    public string? TipoTitolo { get; set; }

    public decimal CorrispettivoLordo { get; set; }

    public decimal Prevendita { get; set; }

    public decimal Ivacorrispettivo { get; set; }

    public decimal Ivaprevendita { get; set; }

    public decimal ImportoFigurativo { get; set; }

    public decimal Ivafigurativa { get; set; }

    public string? Ivapreassolta { get; set; }

    public decimal CommissioneLorda { get; set; }

    public decimal Ivacommissione { get; set; }

    public bool IsStampato { get; set; }

    public string? Fila { get; set; }

    public string? Posto { get; set; }

    public string? RiferimentoOrdine { get; set; }

    /// <summary>
    /// Nome and Cognome are declared non-nullable but start as null through = null!, so they must
    /// be assigned before use.
    /// </summary>
    public string Nome { get; set; } = null!;

    public string Cognome { get; set; } = null!;

    public DateTime? DataOraFiscalizzazione { get; set; }

    public string? CartaAttivazione { get; set; }

    public string? SigilloFiscale { get; set; }

    public string? NumeroProgressivo { get; set; }

    public DateTime? DataOraStampa { get; set; }

    public bool IsRigaAnomala { get; set; }

    public DateTime? DataOraLastUpd { get; set; }

    public string? Barcode { get; set; }

    /// <summary>
    /// GiornoEmissione is a DateTime? kept separate from DataOraEmissione, and nothing here keeps
    /// it equal to that value's date part. It may be null, while the non-nullable DataOraEmissione
    /// always holds a value, DateTime.MinValue if unset.
    /// </summary>
    public DateTime? GiornoEmissione { get; set; }
}
