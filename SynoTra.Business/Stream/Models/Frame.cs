using System;

namespace SynoTra.Business.Stream.Models
{
  /// <summary>
  /// None is zero, so an unset or default value reads as None. Undefined means no frame was seen yet.
  /// </summary>
  public enum CodecType
  {
    None = 0,
    Jpeg = 1,
    H264 = 2,
    H265 = 3,
    Mpeg4 = 4,
    Undefined = -1
  }
  public enum StreamingMode
  {
    Live = 0,
    DB = 1
  }
  public enum StreamingFormat
  {
    Mp4 = 0,
    H26x = 1,
  }
  /// <summary>
  /// EndOfStream is separate from InvalidMessage; only InvalidMessage is below zero.
  /// </summary>
  public enum StreamingErrorCode
  {
    NoError = 0,
    EndOfStream = 1,
    InvalidMessage = -1
  }
  public enum StreamingPlaymode
  {
    Normal = 0,
    Pause = 1,
    JustOneFrame = 2
  }
  public enum StreamState
  {
    Stopped = 0,
    Bod = 1,
    NoData = 2,
    Refresh = 3,
    TreadStopped = 4,
    DbClosed = 5
  }

  /// <summary>
  /// Flags combine bitwise, so Eod | LastFrameOfPacket gives 0x00C0; test members by mask.
  /// </summary>
  [Flags]
  public enum Flags
  {
    None = 0x0000,
    Eod = 0x0040, // dieses Packet beinhaltet das EOD Flag
    LastFrameOfPacket = 0x0080,
    Stills = 0x0100
  }

  /// <summary>
  /// One encoded picture with its description.
  /// </summary>
  public class Frame
  {
    public FrameInfo Info { get; set; }
    public ReadOnlyMemory<byte> Data { get; set; }
  }

  public class FrameInfo(long mediaChannelId, int width, int height, bool keyFrame, long timestamp, DateTimeOffset dateTime, CodecType codecType, string bookmark)
  {
    public long MediaChannelId { get; } = mediaChannelId;
    public int Width { get; } = width;
    public int Height { get; } = height;
    public bool KeyFrame { get; } = keyFrame;
    /// <summary>
    /// Milliseconds; paced playback replaces it with the time the frame is sent at.
    /// </summary>
    public long Timestamp { get; set; } = timestamp;
    public DateTimeOffset DateTime { get; } = dateTime;
    public CodecType CodecType { get; } = codecType;
    public string Bookmark { get; } = bookmark;
    public Flags Flags { get; set; }
  }

}
