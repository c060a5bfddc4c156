/*
 * Entity relating the Pacchetto event, date, listino and optional ridotto ids to the matching
 * Collegato ids, with an int Cardinalita.
 */
namespace PELLANIX.Server.EF.Models;

public partial class EvcListiniListini
{
    public int IdEventoPacchetto { get; set; }

    public int IdDataEventoPacchetto { get; set; }

    public int IdListinoPacchetto { get; set; }

    public int? IdRidottoPacchetto { get; set; }

    public int IdEventoCollegato { get; set; }

    public int IdDataEventoCollegata { get; set; }

    public int IdListinoCollegato { get; set; }

    public int? IdRidottoCollegato { get; set; }

    public int Cardinalita { get; set; }

    public long IdlistiniListini { get; set; }

    /// <summary>
    /// There are two EvcListini navigations and two optional EvcRidotti navigations, named Id,
    /// IdNavigation, Id1 and Id2. Which side each one covers is set by the model mapping, not by
    /// these names.
    /// </summary>
    public virtual EvcListini Id { get; set; } = null!;

    public virtual EvcRidotti? Id1 { get; set; }

    public virtual EvcRidotti? Id2 { get; set; }

    public virtual EvcListini IdNavigation { get; set; } = null!;
}
