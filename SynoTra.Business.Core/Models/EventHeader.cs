using System.ComponentModel.DataAnnotations;

namespace SynoTra.Business.Core.Models;

/// <summary>
/// Represents the header of an event.
/// </summary>
public class EventHeader
{
  /// <summary>
  /// Gets or sets the EventTypeID.
  /// </summary>
  [Required]
  public long EventTypeID { get; set; }

  /// <summary>
  /// Gets or sets the EventID.
  /// </summary>
  [Required]
  public long EventID { get; set; }

  /// <summary>
  /// Gets or sets the EventName.
  /// </summary>
  [Required]
  public string EventName { get; set; }

  /// <summary>
  /// Gets or sets the ForeignKey.
  /// </summary>
  [Required]
  public long? ForeignKey { get; set; }

  /// <summary>
  /// Gets or sets the StopHintID.
  /// </summary>
  [Required]
  public long? StopHintID { get; set; }

  /// <summary>
  /// Gets or sets the StopTime.
  /// </summary>
  [Required]
  public DateTimeOffset? StopTime { get; set; }

  /// <summary>
  /// Gets or sets the RetriggerTime.
  /// </summary>
  [Required]
  public DateTimeOffset? RetriggerTime { get; set; }

  /// <summary>
  /// Gets or sets the StartTime.
  /// </summary>
  [Required]
  public DateTimeOffset? StartTime { get; set; }

  /// <summary>
  /// Gets or sets the PreHistoryTime.
  /// </summary>
  [Required]
  public DateTimeOffset? PreHistoryTime { get; set; }

  /// <summary>
  /// Gets or sets the MediaChannels.
  /// </summary>
  [Required]
  public long[] MediaChannels { get; set; }

}
