namespace SynoTra.Business.Stream.Models
{
  /// <summary>
  /// Who a stream is sent to.
  /// </summary>
  public class ConnectedUser
  {
    public string User { get; set; }
    public string RemoteIpAddress { get; set; }
  }

  /// <summary>
  /// The figures of one running stream.
  /// </summary>
  public class MediaStreamStatistic
  {
    /// <summary>
    /// "RTSP" or "WS".
    /// </summary>
    public string Type { get; set; }
    public ConnectedUser User { get; set; }
    public long Channel { get; set; }
    public CodecType CodecType { get; set; }
    public uint SrcWidth { get; set; }
    public uint SrcHeight { get; set; }
    public uint Width { get; set; }
    public uint Height { get; set; }
    public double kBps { get; set; }
  }

  /// <summary>
  /// All running streams; TotalConnections counts every stream ever started.
  /// </summary>
  public class StreamingStatistics
  {
    public long TotalConnections { get; set; }
    public int RTSPConnections { get; set; }
    public int WSConnections { get; set; }
    public double kBps { get; set; }
    public List<MediaStreamStatistic> channels { get; set; } = new();
  }
}
