using System.ComponentModel.DataAnnotations;

namespace SynoTra.Business.Core.Models;

/// <summary>
/// Represents a set of alarm blocking filter data.
/// </summary>
public class BlockingFilterData
{
  /// <summary>
  /// Gets or sets the ID of the blocking filter.
  /// </summary>
  [Required]
  public Guid FilterID { get; set; }

  /// <summary>
  /// Gets or sets the name of the blocking filter.
  /// </summary>
  [Required]
  public string FilterName { get; set; }

  /// <summary>
  /// Gets or sets the flag indicating whether the blocking filter is active.
  /// </summary>
  [Required]
  public bool Active { get; set; }
}
