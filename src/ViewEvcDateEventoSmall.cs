/*
 * Read row for one event date: IdEvento with IdDataEvento and its DataOraEvento, plus text for
 * title, venue, organiser, description and Rassegna.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public class ViewEvcDateEventoSmall
{
    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public DateTime DataOraEvento { get; set; }

    public string Titolo { get; set; } = null!;

    public string Struttura { get; set; } = null!;

    public string Luogo { get; set; } = null!;

    public string? Locale { get; set; }

    public string? Cforganizzatore { get; set; }

    public string? Organizzatore { get; set; }

    public string DescrizioneEvento { get; set; } = null!;

    public string Rassegna { get; set; } = null!;

    /// <summary>
    /// Abbonamento is a required bool while CodiceAbbonamento is nullable, so a true flag can come
    /// with no code.
    /// </summary>
    public bool Abbonamento { get; set; }

    public string? CodiceAbbonamento { get; set; }
}
