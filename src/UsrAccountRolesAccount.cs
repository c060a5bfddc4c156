/*
 * Join row linking AnaAccount and UsrRolesAccount through Idanagrafica and RoleId, carrying an
 * optional ExtendedInfo text.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public class UsrAccountRolesAccount
{
    public long Idanagrafica { get; set; }

    public Guid RoleId { get; set; }

    public string? ExtendedInfo { get; set; }

    public virtual AnaAccount IdanagraficaNavigation { get; set; } = null!;

    public virtual UsrRolesAccount Role { get; set; } = null!;
}
