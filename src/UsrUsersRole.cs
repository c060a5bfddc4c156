/*
 * Join row between UsrUser and UsrRole, with an optional ExtendedInfo text on the link.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public class UsrUsersRole
{
    public Guid UserId { get; set; }

    public Guid RoleId { get; set; }

    public string? ExtendedInfo { get; set; }

    public virtual UsrRole Role { get; set; } = null!;

    public virtual UsrUser User { get; set; } = null!;
}
