/*
 * Part of WrkCarrelli: two Guid properties and an int IdTerminale.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class WrkCarrelli
{
    public Guid IdCarrello { get; set; }

    public int IdTerminale { get; set; }

    public Guid UserId { get; set; }
}
