namespace PELLANIX.Server.EF.Models;

/// <summary>
/// Rows scoped by one event date share this pair, the key that their children refer to.
/// </summary>
public interface IEventDateSet
{
    int IdEvento { get; set; }

    int IdDataEvento { get; set; }
}
