/*
 * Has the same shape as UsrRole, but its join rows are UsrAccountRolesAccount and point at
 * AnaAccount rather than UsrUser.
 */
using System;
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public class UsrRolesAccount
{
    public Guid? ApplicationId { get; set; }

    public Guid RoleId { get; set; }

    public string RoleName { get; set; } = null!;

    public string? Description { get; set; }

    public virtual ICollection<UsrAccountRolesAccount> UsrAccountRolesAccounts { get; set; } = new HashSet<UsrAccountRolesAccount>();
}
