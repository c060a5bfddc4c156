/*
 * Part of WrkMovimentiCassa: a long, two int properties and a Guid UserId.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class WrkMovimentiCassa
{
    public long IdMovimentiCassa { get; set; }

    public int IdTerminale { get; set; }

    public int IdModalitaIncasso { get; set; }

    public Guid UserId { get; set; }
}
