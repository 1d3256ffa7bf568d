namespace SynoTra.Business.Core.Options;

/// <summary>
/// Represents the history options that control the action history.
/// </summary>
public class HistoryOptions
{
  /// <summary>
  /// Section name used to bind these options from configuration.
  /// </summary>
  public const string History = nameof(History);

  /// <summary>
  /// Gets or sets a flag indicating whether the history is persistent.
  /// </summary>
  public bool Persistent { get; set; }

  /// <summary>
  /// Gets or sets the max. number of items in the history.
  /// </summary>
  public long MaxItemsInHistory { get; set; } = 100;

  /// <summary>
  /// Gets or sets the maximum element count of the internal action channel.
  /// </summary>
  public int MaxActionChannelSize { get; set; } = 64;

  /// <summary>
  /// Gets or sets the maximum element count of the internal event channel.
  /// </summary>
  public int MaxEventChannelSize { get; set; } = 64;
  
  /// <summary>
  /// Gets or sets the maximum element count of the internal alarm channel.
  /// </summary>
  public int MaxAlarmChannelSize { get; set; } = 64;
}
