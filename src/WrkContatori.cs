/*
 * Part of WrkContatori, carrying a single long IdContatori.
 */
namespace PELLANIX.Server.EF.Models;

public partial class WrkContatori
{
    public long IdContatori { get; set; }
}
