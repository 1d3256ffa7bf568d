using System.ComponentModel.DataAnnotations;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Business.Core.Models;

/// <summary>
/// Data set of an event.
/// </summary>
public class EventData
{
  /// <summary>
  /// Gets or sets a value indicating whether event data set is available.
  /// </summary>
  [Required]
  public bool EventDataSetAvailable { get; set; }

  /// <summary>
  /// Gets or sets the event notification type.
  /// </summary>
  [Required]
  public GngPlcEventNotificationType EventNotificationType { get; set; }

  /// <summary>
  /// Gets or sets the event data set.
  /// </summary>
  public EventDataSet EventDataSet { get; set; }

  /// <summary>
  /// Gets or sets the event header.
  /// </summary>
  public EventHeader EventHeader { get; set; }
}
