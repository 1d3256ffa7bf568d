namespace SynoTra.Business.Core.Models;

/// <summary>
/// Holds an json formatted action string, the index of the action and the index of the latest action.
/// </summary> 
public class ActionAndIndex
{
  /// <summary>
  /// Gets or sets the index of the action.
  /// </summary> 
  public long Index { get; set; }

  /// <summary>
  /// Gets or sets the json formatted action.
  /// </summary>
  public string ActionJsonFormat { get; set; }

  /// <summary>
  /// Gets or sets the index of the latest action.
  /// </summary> 
  public long LatestItem { get; set; }
}
