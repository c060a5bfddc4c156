/*
 * Entity whose rows hold a database version as three integer parts (DbvVersion, DbvMinor,
 * DbvUpdate), together with update timestamps and the settings and results of the new-version
 * check.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class CfgDbVersion
{
    public int DbvId { get; set; }

    public int DbvVersion { get; set; }

    public int DbvMinor { get; set; }

    public int DbvUpdate { get; set; }

    public DateTime? DbvUpdateDate { get; set; }

    public DateTime? DbvUpdateOn { get; set; }

    public DateTime? DbvLastNewVersionCheck { get; set; }

    public string? DvbLastNewVersionFound { get; set; }

    /// <summary>
    /// This is a short, so the day interval cannot exceed 32767.
    /// </summary>
    public short DvbCheckNewUpdatesEveryDays { get; set; }

    public bool DbvShowNotificaUpdateOnStartup { get; set; }

    public string? DbvUrlNotificaUpdate { get; set; }
}
