using System.ComponentModel.DataAnnotations;

namespace SynoTra.Business.Core.Models;

/// <summary>
/// Represents a set of resource consumer data.
/// </summary>
public class ResourceConsumer
{
  /// <summary>
  /// Client address and username must not be null; the consumer always starts without a licence
  /// violation.
  /// </summary>
  public ResourceConsumer(Guid id, string clientAddress, string username, DateTimeOffset requestTime)
  {
    Id = id;
    // Throws ArgumentNullException for null, but an empty string is accepted.
    ClientAddress = clientAddress ?? throw new ArgumentNullException(nameof(clientAddress));
    Username = username ?? throw new ArgumentNullException(nameof(username));
    RequestTime = requestTime;
    IsLicenseViolated = false;
  }

  /// <summary>
  /// Gets or sets the GUID of the resource consumer.
  /// </summary>
  [Required]
  public Guid Id { get; set; }

  /// <summary>
  /// Gets or sets the client address of the resource consumer.
  /// </summary>
  [Required]
  public string ClientAddress { get; set; }

  /// <summary>
  /// Gets or sets the user of the resource consumer.
  /// </summary>
  [Required]
  public string Username { get; set; }

  /// <summary>
  /// Gets the request time the resource consumer requested the license.
  /// </summary>
  [Required]
  public DateTimeOffset RequestTime { get; set; }

  /// <summary>
  /// Gets or sets whether a consumer violated a license, downgrading
  /// the consumer to only be allowed to read.
  /// </summary>
  public bool IsLicenseViolated { get; set; }
}
