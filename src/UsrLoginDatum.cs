/*
 * Holds login data for one UsrUser, matched on the same UserId: password fields, approval and
 * lockout flags, and failed-attempt counters with their window start times.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public class UsrLoginDatum
{
    public Guid UserId { get; set; }

    public string Password { get; set; } = null!;

    public int PasswordFormat { get; set; }

    public string? PasswordSalt { get; set; }

    public string? MobilePin { get; set; }

    public string? Email { get; set; }

    /// <summary>
    /// Nothing in this class keeps LoweredEmail in step with Email, so code that changes Email must
    /// set both.
    /// </summary>
    public string? LoweredEmail { get; set; }

    public string? PasswordQuestion { get; set; }

    public string? PasswordAnswer { get; set; }

    public bool IsApproved { get; set; }

    public bool IsLockedOut { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime? LastLoginDate { get; set; }

    public DateTime? LastPasswordChangedDate { get; set; }

    public DateTime? LastLockoutDate { get; set; }

    /// <summary>
    /// Both counters are non-nullable ints starting at 0, while their window start times are
    /// nullable.
    /// </summary>
    public int FailedPasswordAttemptCount { get; set; }

    public DateTime? FailedPasswordAttemptWindowStart { get; set; }

    public int FailedPasswordAnswerAttemptCount { get; set; }

    public DateTime? FailedPasswordAnswerAttemptWindowStart { get; set; }

    public virtual UsrUser User { get; set; } = null!;
}
