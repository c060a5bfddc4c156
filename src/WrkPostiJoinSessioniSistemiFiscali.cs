/*
 * Part of WrkPostiJoinSessioniSistemiFiscali, with a single long IdConnessione.
 */
namespace PELLANIX.Server.EF.Models;

public partial class WrkPostiJoinSessioniSistemiFiscali
{
    public long IdConnessione { get; set; }
}
