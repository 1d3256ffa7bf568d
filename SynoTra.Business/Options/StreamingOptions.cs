namespace SynoTra.Business.Options;

/// <summary>
/// Tuning for streaming. The gap values are unsigned milliseconds, so negative settings cannot be
/// expressed.
/// </summary>
public class StreamingOptions
{
    /// <summary>
    /// This is the configuration section name the streaming options are bound from.
    /// </summary>
    public const string Streaming = "Streaming";

    /// <summary>
    /// Enable verbose debug output when streaming.
    /// </summary>
    public int VerboseDebug { get; set; }

    /// <summary>
    /// When set, allow to stream directly from file paths provided. The file
    /// must be replaced in SDK config: alarm.cfg, activity.cfg, archive.cfg
    /// if it should be within the scope of GngSnippetStream
    /// (not GngMediaStreamNET_SDK.MediaStreaming).
    /// </summary>
    public bool AllowFileStreaming { get; set; }

    /// <summary>
    /// Optionally provide a list of files for restricting
    /// file streaming.
    /// </summary>
    public string[]? Files { get; set; }

    /// <summary>
    /// The maximum tolerable gap length. If the gap is longer than this, the DB
    /// connection will be deconstructed and recreated. Otherwise, the DB connection
    /// will be kept open, and load in frames until the gap is filled slowly (see
    /// DBPlaybackGapRecoverMs). This might result in a short freeze of playback.
    /// Defaults to 5000ms.
    /// </summary>
    public ulong DBPlaybackMaximumGapMs { get; set; } = 5000;

    /// <summary>
    /// When catching up with a shorter gap, this determines the time duration
    /// of the catch up. Defaults to 40ms. Example: You have a gap of 40ms gap, 
    /// with a catching up time of 40ms. This means that 40ms of video will be 
    /// recovered within 40ms of playback time (2x playback). If the playback
    /// will be sped up, such as timed out (see stepInSeconds), then the gap
    /// recovery will be active until the entire gap is recovered.
    /// </summary>
    public ulong DBPlaybackGapRecoverMs { get; set; } = 40;
}
