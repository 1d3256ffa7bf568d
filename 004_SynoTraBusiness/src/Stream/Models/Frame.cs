using System;

namespace SynoTra.Business.Stream.Models
{
  /// <summary>
  /// Unknown is zero, so an unset or default value reads as Unknown.
  /// </summary>
  public enum CodecType
  {
    Unknown = 0,
    JPEG = 1,
    H264 = 2,
    H265 = 3

  }
  public enum StreamingMode
  {
    Live = 0,
    Database = 1
  }
  public enum StreamingFormat
  {
    MP4 = 0,
    H26x = 1,
  }
  /// <summary>
  /// Eod is separate from Failed; only Failed is below zero.
  /// </summary>
  public enum StreamingErrorCode
  {
    Ok = 0,
    Eod = 1,
    Failed = -1
  }
  public enum StreamingPlaymode
  {
    Play = 0,
    Pause = 1,
    NextPacket = 2
  }
  public enum StreamState
  {
    Stopped = 0,
    Bod = 1,
    Eod = 2,
    Refresh = 3,
    TreadStopped = 4,
    Disconnect = 5
  }

  /// <summary>
  /// Flags combine bitwise, so Eod | LastFrameOfPacket gives 0x00C0; test members by mask.
  /// </summary>
  [Flags]
  public enum FrameInfoFlags
  {
    None = 0x0000,
    Eod = 0x0040, // dieses Packet beinhaltet das EOD Flag
    LastFrameOfPacket = 0x0080
  }

}
