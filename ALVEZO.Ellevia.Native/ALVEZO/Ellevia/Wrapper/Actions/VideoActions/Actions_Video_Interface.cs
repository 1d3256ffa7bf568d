/*
 * Declares the video signal actions as GngAction subclasses. Each passes its action code, its
 * class name without the SelroLix_Action_ prefix, the number 1 and the category "Video" to the
 * base constructor. It then copies its arguments into private fields inside a try block that
 * disposes and rethrows on failure, and read/write properties expose the fields without checks.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
/// ------------------------------------------------------
public class SelroLix_Action_VideoSourceChanged : GngAction
{
  private GngMediaChannelID _channel;
  private GngVideoSignalNorm _signalNorm;
  private GngVideoSignalType _signalType;
  private GngVideoInterlaceType _interlaceType;

  /// <summary>
  /// Stores the channel and three enum values, norm, signal type and interlace type, as passed;
  /// none is checked against the others.
  /// </summary>
  public SelroLix_Action_VideoSourceChanged
  (
    GngMediaChannelID initChannel, 
    GngVideoSignalNorm initSignalNorm, 
    GngVideoSignalType initSignalType, 
    GngVideoInterlaceType initInterlaceType
  )
    : base(SelroLixActionCode.ac_VideoSourceChanged, "VideoSourceChanged", 1, "Video")
  {
    // An exception here triggers Dispose(true) and is rethrown unchanged; an exception thrown in
    // the base constructor does not reach this catch.
    try
    {
      _channel = initChannel;
      _signalNorm = initSignalNorm;
      _signalType = initSignalType;
      _interlaceType = initInterlaceType;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aChannel { get { return _channel; } set { _channel = value; } }
  public GngVideoSignalNorm aSignalNorm { get { return _signalNorm; } set { _signalNorm = value; } }
  public GngVideoSignalType aSignalType { get { return _signalType; } set { _signalType = value; } }
  public GngVideoInterlaceType aInterlaceType { get { return _interlaceType; } set { _interlaceType = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_VideoSyncDetected : GngAction
{
  private GngMediaChannelID _channel;

  /// <summary>
  /// VideoSyncDetected and VideoSyncFailed share this one-channel body; only ac_VideoSyncDetected
  /// versus ac_VideoSyncFailed and the name tell them apart.
  /// </summary>
  public SelroLix_Action_VideoSyncDetected
  (
    GngMediaChannelID initChannel
  )
    : base(SelroLixActionCode.ac_VideoSyncDetected, "VideoSyncDetected", 1, "Video")
  {
    try
    {
      _channel = initChannel;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aChannel { get { return _channel; } set { _channel = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_VideoSyncFailed : GngAction
{
  private GngMediaChannelID _channel;

  /// <summary>
  /// Holds only the channel, like VideoSyncDetected, under ac_VideoSyncFailed.
  /// </summary>
  public SelroLix_Action_VideoSyncFailed
  (
    GngMediaChannelID initChannel
  )
    : base(SelroLixActionCode.ac_VideoSyncFailed, "VideoSyncFailed", 1, "Video")
  {
    try
    {
      _channel = initChannel;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aChannel { get { return _channel; } set { _channel = value; } }
};

};
