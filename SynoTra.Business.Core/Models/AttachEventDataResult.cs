namespace SynoTra.Business.Core.Models;

/// <summary>
/// Returns the eventID and the eventDataID of the attached event and the value indicating if the attach was successful or not.
/// </summary>
public class AttachEventDataResult
{
  /// <summary>
  /// Indicates if AttachEventdata was successful.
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
