/*
 * Part of ZtmpEvcPostiEventoPropagaPosto, holding one long IdEvcPostiEventoPropagaPosto.
 */
namespace PELLANIX.Server.EF.Models;

public partial class ZtmpEvcPostiEventoPropagaPosto
{
    public long IdEvcPostiEventoPropagaPosto { get; set; }
}
