using System.ComponentModel.DataAnnotations;

namespace SynoTra.Business.Core.Models;

/// <summary>
/// Returns the eventID and the eventDataID of the stopped event and the value indicating if the stop was successful or not.
/// </summary>
public class StopEventResult
{
  /// <summary>
  /// Indicates if StopEvent was successful.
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
