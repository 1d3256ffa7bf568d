/*
 * Holds application settings: a secret, a streamer switch, per-user token settings and token lease
 * times with defaults.
 */
using System.Collections.Generic;

namespace SynoTra.Common.Helper;

public class ApplicationOptions
{
    public const string Application = "Application";

    public string Secret { get; set; }

	public bool UseSelroLixMp4Streamer { get; set; }
    public int AuthTokenLeaseTime { get; set; } = 15;
    public int RefreshTokenLeaseTime { get; set; } = 60 * 24 * 7; // 7 days (10080 minutes)
    /// <summary>
    /// Per-user settings keyed by string. The property stays null unless it is set.
    /// </summary>
    public Dictionary<string, int> UserAuthTokenSettings { get; set; }
}
