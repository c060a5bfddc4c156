/*
 * Holds seat availability for one IdEvento as nullable whole-number figures.
 */
namespace PELLANIX.Server.EF.Models;

public class ViewNts100PrenotazioneDisponibilitaTotaleEventiConfermati
{
    public int IdEvento { get; set; }

    public int? PercentualePostiDisponibili { get; set; }

    public int? TotalePostiLiberi { get; set; }

    public int? TotalePosti { get; set; }
}
