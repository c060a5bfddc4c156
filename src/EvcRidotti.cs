/*
 * Holds one database row owned by an EvcListini through Id. Its fields largely repeat those of
 * EvcListini, with the four base price fields carrying an R prefix. Nothing here copies values
 * from the parent, so each row stores its own amounts and flags. EvcListiniListini also relates to
 * this row twice, through the two collections at the end.
 */
using System;
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public partial class EvcRidotti : IEventDateSet
{
    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public int IdListino { get; set; }

    public int IdRidotto { get; set; }

    public long Idridotti { get; set; }

    /// <summary>
    /// Declared non-nullable, unlike NoteRidotto, yet a new instance still holds null here until it
    /// is assigned.
    /// </summary>
    public string DescrizioneRidotto { get; set; } = null!;

    public decimal RprezzoBigliettoSiae { get; set; }

    public decimal RdirittiOrganizzatore { get; set; }

    public decimal RprevenditaBo { get; set; }

    public decimal RprevenditaPuntoVendita { get; set; }

    public string? TipoBiglietto { get; set; }

    public int ScortaMinima { get; set; }

    public bool PostoNumerato { get; set; }

    public string? Conversione { get; set; }

    public bool Rimborsabile { get; set; }

    public bool Esaurito { get; set; }

    public bool Sospeso { get; set; }

    public bool Omaggio { get; set; }

    public bool Internet { get; set; }

    /// <summary>
    /// Unlike EvcListini, this class has the Overbooking flag but no MaxOverbooking or OverP counts
    /// of its own.
    /// </summary>
    public bool Overbooking { get; set; }

    public DateTime DataOraInizioValidita { get; set; }

    public DateTime DataOraFineValidita { get; set; }

    public string? TipoTitolo { get; set; }

    public decimal CorrispettivoLordo { get; set; }

    public decimal Prevendita { get; set; }

    public decimal Ivacorrispettivo { get; set; }

    public decimal Ivaprevendita { get; set; }

    public decimal ImportoFigurativo { get; set; }

    public decimal Ivafigurativa { get; set; }

    public string? NoteRidotto { get; set; }

    public DateTime DataOraInserimento { get; set; }

    public bool Riservato { get; set; }

    public string? RiservatoPer { get; set; }

    public string? RiservatoTipo { get; set; }

    public string? NomeFileMascheraAnagrafica { get; set; }

    public string? ExtendedInfoXml { get; set; }

    public decimal CommissioneLorda { get; set; }

    public decimal Ivacommissione { get; set; }

    public short OrdineNellaTab { get; set; }
    
    public string? PrintTarget { get; set; }
    
    public string? PrintLayout { get; set; }

    public decimal? AliquotaIva { get; set; }

    public string? CodTipoProvento { get; set; }

    public virtual EvcListini Id { get; set; } = null!;
    
    /// <summary>
    /// Two collections of the same type mean two separate relationships; adding an item to one does
    /// not place it in the other.
    /// </summary>
    public virtual ICollection<EvcListiniListini> EvcListiniListiniId1s { get; set; } = new HashSet<EvcListiniListini>();
    
    public virtual ICollection<EvcListiniListini> EvcListiniListiniId2s { get; set; } = new HashSet<EvcListiniListini>();
}
