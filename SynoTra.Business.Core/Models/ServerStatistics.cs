using System.ComponentModel.DataAnnotations;

namespace SynoTra.Business.Core.Models;

/// <summary>
/// Represents a set of server statistics.
/// </summary>
public class ServerStatistics
{
  /// <summary>
  /// Gets or sets the file version of the server.
  /// </summary>
  [Required]
  public string FileVersion { get; set; }

  /// <summary>
  /// Gets or sets the DB archive levels.
  /// </summary>
  [Required]
  public byte DBArchiveLevels { get; set; }

  /// <summary>
  /// Gets or sets the DB ring count.
  /// </summary>
  [Required]
  public byte DBRingCount { get; set; }

  /// <summary>
  /// Gets or sets the server GUID.
  /// </summary>
  [Required]
  public Guid ServerGUID { get; set; }

  /// <summary>
  /// Gets or sets the number of processors.
  /// </summary>
  [Required]
  public int ProcessorCount { get; set; }

  /// <summary>
  /// Gets or sets the OS version.
  /// </summary>
  [Required]
  public string OSVersion { get; set; }
}
