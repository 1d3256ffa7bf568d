using System.ComponentModel.DataAnnotations;

namespace SynoTra.Business.Core.Models;

/// <summary>
/// Represents a set of ring buffer statistics.
/// </summary>
public class RingBufferStatistics
{
  /// <summary>
  /// Gets or sets the no. of the ring.
  /// </summary>
  [Required]
  public int RingNumber { get; set; }

  /// <summary>
  /// Gets or sets the archive level of the ring.
  /// </summary>
  [Required]
  public int ArchiveLevel { get; set; }

  /// <summary>
  /// Gets or sets the allocated pages.
  /// </summary>
  [Required]
  public long AllocatedPages { get; set; }

  /// <summary>
  /// Gets or sets the time of the oldest item in the history.
  /// </summary>
  [Required]
  public DateTimeOffset OldestTime { get; set; }

  /// <summary>
  /// Gets or sets the time of the newest item in the history.
  /// </summary>
  [Required]
  public DateTimeOffset NewestTime { get; set; }
}
