/*
 * Holds one database row owned by an EvcDateEvento through Id. It is parent to EvcRidotti and
 * EvcSettoriPerListino rows, which point back through their own Id. Its Emissioni collection is
 * the inverse side of the FisEmissioni relationship configured in Nts100DbContext. There, each
 * emission's IdEvento, IdDataEvento and IdListino are matched against this row.
 */
using System;
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public partial class EvcListini : IEventDateSet
{
    /// <summary>
    /// Unlike every other collection here, it starts as null (null! only quiets the compiler), so a
    /// new instance needs a collection assigned before items are added.
    /// </summary>
    public virtual ICollection<FisEmissioni> Emissioni { get; set; } = null!;

    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public int IdListino { get; set; }

    public long Idlistini { get; set; }

    public string DescrizioneTipo { get; set; } = null!;

    public string? NoteListinoPerStampa { get; set; }

    public decimal PrezzoBigliettoSiae { get; set; }

    public decimal DirittiOrganizzatore { get; set; }

    public decimal PrevenditaBo { get; set; }

    public decimal PrevenditaPuntoVendita { get; set; }

    public string? TipoBiglietto { get; set; }

    public int ScortaMinima { get; set; }

    public bool PostoNumerato { get; set; }

    public string? Conversione { get; set; }

    public bool Rimborsabile { get; set; }

    public bool Esaurito { get; set; }

    public bool Sospeso { get; set; }

    public bool Omaggio { get; set; }

    public bool Internet { get; set; }

    public bool Overbooking { get; set; }

    public int MaxOverbooking { get; set; }

    public int OverP { get; set; }

    /// <summary>
    /// Both bounds are non-nullable here, unlike the nullable pair on EvcBlocchi, so every row has
    /// them; a new instance left unset holds DateTime.MinValue for each.
    /// </summary>
    public DateTime DataOraInizioValidita { get; set; }

    public DateTime DataOraFineValidita { get; set; }

    public string? TipoTitolo { get; set; }

    public decimal CorrispettivoLordo { get; set; }

    public decimal Prevendita { get; set; }

    public decimal Ivacorrispettivo { get; set; }

    public decimal Ivaprevendita { get; set; }

    public decimal ImportoFigurativo { get; set; }

    public decimal Ivafigurativa { get; set; }

    /// <summary>
    /// The extra charges sit in three fixed slots of code, description and amount rather than in a
    /// collection; a fourth would need new properties.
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

    public string? PrintTarget { get; set; }

    public string? PrintLayout { get; set; }

    public DateTime DataOraInserimento { get; set; }

    public bool Riservato { get; set; }

    public string? RiservatoPer { get; set; }

    public string? RiservatoTipo { get; set; }

    public string? NomeFileMascheraAnagrafica { get; set; }

    public string? ExtendedInfoXml { get; set; }

    public decimal CommissioneLorda { get; set; }

    public decimal Ivacommissione { get; set; }

    public short OrdineNellaTab { get; set; }

    /// <summary>
    /// Nullable, so an absent rate (null) stays distinct from a rate of 0.
    /// </summary>
    public decimal? AliquotaIva { get; set; }

    public string? CodTipoProvento { get; set; }

    public virtual EvcDateEvento Id { get; set; } = null!;

    /// <summary>
    /// EvcListiniListini relates to this row through two separate relationships, one per
    /// collection; an item in one collection does not appear in the other.
    /// </summary>
    public virtual ICollection<EvcListiniListini> EvcListiniListiniIdNavigations { get; set; } = new HashSet<EvcListiniListini>();

    public virtual ICollection<EvcListiniListini> EvcListiniListiniIds { get; set; } = new HashSet<EvcListiniListini>();

    public virtual ICollection<EvcRidotti> EvcRidottis { get; set; } = new HashSet<EvcRidotti>();

    public virtual ICollection<EvcSettoriPerListino> EvcSettoriPerListinos { get; set; } = new HashSet<EvcSettoriPerListino>();
}
