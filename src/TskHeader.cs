/*
 * Holds the header of a task, with creation and start times, user, type, batch size, delay and
 * status, and owns TskAnnulli rows linked through their Idtask.
 */
using System;
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public class TskHeader
{
    public long Id { get; set; }

    public DateTime DateCreated { get; set; }

    public long IdUser { get; set; }

    public int TaskTypeId { get; set; }

    public string? Description { get; set; }

    public DateTime? DateStart { get; set; }

    /// <summary>
    /// BatchSize, Delay and Status are plain ints with no range checks here.
    /// </summary>
    public int BatchSize { get; set; }

    public int Delay { get; set; }

    public int Status { get; set; }

    public virtual ICollection<TskAnnulli> TskAnnullis { get; set; } = new HashSet<TskAnnulli>();
}
