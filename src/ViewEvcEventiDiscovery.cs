/*
 * Read row for one event, with nullable seat figures, venue address text, description, Rassegna
 * and Genere, a Conferma flag, and the first and last dates.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public class ViewEvcEventiDiscovery
{
    /// <summary>
    /// The seat figures are nullable ints, so a percentage here is a whole number and any fraction
    /// is dropped.
    /// </summary>
    public int? PercentualePostiDisponibili { get; set; }

    public int? TotalePostiLiberi { get; set; }

    public int? TotalePosti { get; set; }

    public string Titolo { get; set; } = null!;

    public string Struttura { get; set; } = null!;

    public string Luogo { get; set; } = null!;

    public string? Locale { get; set; }

    public string? Organizzatore { get; set; }

    public string DescrizioneEvento { get; set; } = null!;

    public DateTime? DataChiusura { get; set; }

    public string Rassegna { get; set; } = null!;

    public string Genere { get; set; } = null!;

    public int IdEvento { get; set; }

    public string? Autore { get; set; }

    public string Indirizzo { get; set; } = null!;

    public string Cap { get; set; } = null!;

    public string Provincia { get; set; } = null!;

    public string Regione { get; set; } = null!;

    public bool Conferma { get; set; }

    /// <summary>
    /// PrimaData and UltimaData are nullable, so a row can come back without them.
    /// </summary>
    public DateTime? UltimaData { get; set; }

    public DateTime? PrimaData { get; set; }
}
