/*
 * Part of WrkMovimentiCassaScomposizioneBiglietto: a long, an int IdModalitaIncasso and a Guid
 * UserId.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class WrkMovimentiCassaScomposizioneBiglietto
{
    public long IdMovimentiCassaScomposizioneBiglietto { get; set; }

    public int IdModalitaIncasso { get; set; }

    public Guid UserId { get; set; }
}
