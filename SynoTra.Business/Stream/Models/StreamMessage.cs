namespace SynoTra.Business.Stream.Models
{
  /// <summary>
  /// Control message a client sends over an open video WebSocket. TId is echoed in the
  /// StreamResponse; Playmode null leaves the play state as it is.
  /// </summary>
  public class StreamMessage
  {
    public long TId { get; set; }

    public StreamingPlaymode? Playmode { get; set; }

    /// <summary>
    /// With Playmode JustOneFrame: seconds to skip before the next frame.
    /// </summary>
    public uint? SkipSeconds { get; set; }

    public StreamResolution? SetLiveStreamResolution { get; set; }

    public override string ToString() => System.Text.Json.JsonSerializer.Serialize(this);
  }

  public class StreamResolution
  {
    public int Width { get; set; }

    public int Height { get; set; }
  }
}

namespace SynoTra.Business.Stream.Models
{
  /// <summary>
  /// Answer to a StreamMessage (same TId), or an end-of-stream notice.
  /// </summary>
  public class StreamResponse
  {
    public long TId { get; set; }

    public StreamingErrorCode Result { get; set; }
  }

  /// <summary>
  /// Why the server closes a video WebSocket; the text is the close description.
  /// </summary>
  public class StreamingError(StreamingError.Code reason, string info)
  {
    public enum Code
    {
      DatabaseClosed,
      SocketClosed,
      NotSupported,
      CodecChanged
    }

    public Code Reason { get; } = reason;

    public string Info { get; } = info;

    public override string ToString() => $"{Reason}: {Info}";
  }
}
