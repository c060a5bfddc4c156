/*
 * Role row that reaches UsrUser through UsrUsersRole rows. ApplicationId is nullable, so a role
 * may carry no application.
 */
using System;
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public class UsrRole
{
    public Guid? ApplicationId { get; set; }

    public Guid RoleId { get; set; }

    public string RoleName { get; set; } = null!;

    public string? Description { get; set; }

    public virtual ICollection<UsrUsersRole> UsrUsersRoles { get; set; } = new HashSet<UsrUsersRole>();
}
