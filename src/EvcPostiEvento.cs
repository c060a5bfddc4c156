/*
 * Holds one database row owned by an EvcBlocchi through Id. It carries IdRiga and IdCol grid
 * numbers plus several nullable reference numbers and note fields. The class has no logic tying
 * StatoPosto to those nullable ids, so keeping them consistent falls to the code that writes the
 * row.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class EvcPostiEvento : IEventDateSet
{
    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public int IdBlocco { get; set; }

    public int IdRiga { get; set; }

    public int IdCol { get; set; }

    public long IdpostiEvento { get; set; }

    public string? CodiceFila { get; set; }

    public string? CodicePosto { get; set; }

    public string? DescrizionePosto { get; set; }

    public string? StatoPosto { get; set; }

    public string? Nvoucher { get; set; }

    public string? Nbiglietto { get; set; }

    public string? Nabbonamento { get; set; }

    public int? IdTerminale { get; set; }

    public int? IdTerminalePrenotata { get; set; }

    public int? IdPrelievo { get; set; }

    public int? IdEmissione { get; set; }

    public long? IdConnessione { get; set; }

    public string? NoteA { get; set; }

    public string? NoteW { get; set; }

    public string? NoteP { get; set; }

    public string? NoteL { get; set; }

    public int IdPeso { get; set; }

    /// <summary>
    /// Peso, PesoFila and PesoPosto are stored independently; nothing in the class derives one from
    /// the others.
    /// </summary>
    public int Peso { get; set; }

    public int PesoFila { get; set; }

    public int PesoPosto { get; set; }

    public DateTime DataUltimaModifica { get; set; }

    public long? IdCanaleCache { get; set; }

    public long? IdEtichettaCache { get; set; }

    /// <summary>
    /// null! only quiets the compiler; a new instance holds null until the owning EvcBlocchi is
    /// assigned or loaded.
    /// </summary>
    public virtual EvcBlocchi Id { get; set; } = null!;
}
