/*
 * Person record shaped like AnaAccount, but with nullable Nome and Cognome instead of a required
 * RagioneSociale, and with no GeoLocationS. FisEmissioni, PrePrelievi and WrkConnessioni reference
 * it through ForeignKey attributes, yet it holds no collection back to them, so those links can be
 * followed from their side only.
 */
using System;
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public partial class AnaAnagrafica
{
    public long Idanagrafica { get; set; }

    public string? Nome { get; set; }

    public string? Cognome { get; set; }

    public string? Indirizzo { get; set; }

    public string? Citta { get; set; }

    public string? Cap { get; set; }

    public string? Paese { get; set; }

    public string? Provincia { get; set; }

    public string? Email { get; set; }

    public string? Cf { get; set; }

    public string? Piva { get; set; }

    public string? Annotazioni { get; set; }

    public bool FlgAnnullata { get; set; }

    public DateTime DataOraInserimento { get; set; }

    public DateTime DataUltimoAggiornamento { get; set; }

    public string? Telefono { get; set; }

    public string? ExtendedInfo { get; set; }

    public virtual ICollection<ChkAnagraficheEvento> ChkAnagraficheEventos { get; set; } = new List<ChkAnagraficheEvento>();
}
