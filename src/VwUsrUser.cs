/*
 * Part of VwUsrUser with a Guid UserId; System is imported for Guid.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class VwUsrUser
{
    public Guid UserId { get; set; }
}
