namespace SynoTra.Business.Stream.Models
{
  /// <summary>
  /// What a client asks for when it opens a stream: live without a start, or from the database.
  /// </summary>
  public class StreamOpenParams
  {
    /// <summary>
    /// Media channel id, or its global number when IsGlobalNumber is set.
    /// </summary>
    public string MediaChannelIdentifier { get; set; }
    public bool IsGlobalNumber { get; set; }
    public StreamingFormat Format { get; set; }
    /// <summary>
    /// Opens the stream paused.
    /// </summary>
    public bool Pause { get; set; }
    public DateTimeOffset Start { get; set; }
    public DateTimeOffset? End { get; set; }
    public uint? StepInSeconds { get; set; }
  }

  /// <summary>
  /// A database playback. Without an end, packets are sent one at a time on request.
  /// </summary>
  public class StreamDbFetchParams
  {
    public DateTimeOffset Start { get; set; }
    public DateTimeOffset? End { get; set; }
    public uint? StepInSeconds { get; set; }
    /// <summary>
    /// -1 paces frames by their timestamps, 0 sends them at once, a positive value waits that many
    /// milliseconds per frame.
    /// </summary>
    public int? FrameDelay { get; set; }
    public int MaxRecordCount { get; set; }
    public int MaxTransferSize { get; set; }
  }

  public class StreamDbFetchParamsWithIdentifier : StreamDbFetchParams
  {
    public string MediaChannelIdentifier { get; set; }
    public bool IsGlobalNumber { get; set; }
    public StreamingFormat Format { get; set; }
    /// <summary>
    /// Timestamp of the first MP4 fragment in milliseconds; 0 when not given.
    /// </summary>
    public long? InitialMP4TimeStamp { get; set; }
  }
}
