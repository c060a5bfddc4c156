/*
 * Entity pairing an abbonamento event with a linked event and date, plus XML text and the
 * IgnoraPropagazionePosti flag.
 */
namespace PELLANIX.Server.EF.Models;

public partial class EvcAbbonamentiEventi
{
    public int IdEventoAbbonamento { get; set; }

    public int IdEventoCollegato { get; set; }

    public int IdDataEventoCollegato { get; set; }

    public string? ExtendedInfoXml { get; set; }

    public bool IgnoraPropagazionePosti { get; set; }
}
