namespace SynoTra.Business.Core.Models;

/// <summary>
/// Returns the eventID and the eventDataID of the started event and the value indicating if the start was successful or not.
/// </summary>
public class StartEventResult
{
  /// <summary>
  /// Indicates if StartEvent was successful.
  /// </summary>
  public bool ApiResult { get; set; }

  /// <summary>
  /// Gets or sets the eventDataID.
  /// </summary>
  public long EventDataID { get; set; }
  
  /// <summary>
  /// Gets or sets the eventID.
  /// </summary>
  public long EventID { get; set; }
}
