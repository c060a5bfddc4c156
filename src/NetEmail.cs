/*
 * One part of the partial class NetEmail, holding a long IdEmail.
 */
namespace PELLANIX.Server.EF.Models;

public partial class NetEmail
{
    public long IdEmail { get; set; }
}
