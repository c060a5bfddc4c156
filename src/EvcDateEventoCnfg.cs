/*
 * Entity attaching XML text to an event date; the EvcDateEvento itself is reached through the
 * navigation named Id.
 */
namespace PELLANIX.Server.EF.Models;

public partial class EvcDateEventoCnfg
{
    public int IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public long IddateEventoCnfg { get; set; }

    public string? ExtendedInfoXml { get; set; }

    public virtual EvcDateEvento Id { get; set; } = null!;
}
