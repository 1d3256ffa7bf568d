namespace SynoTra.Business.Core.Options;

/// <summary>
/// Represents the G-Core connection options.
/// </summary>
public class ConnectionOptions
{
  /// <summary>
  /// Section name used to bind these options from configuration.
  /// </summary>
  public const string Connection = nameof(Connection);

  /// <summary>
  /// Gets or sets the address.
  /// </summary>
  public string Address { get; set; }

  /// <summary>
  /// Gets or sets the username.
  /// </summary>
  public string Username { get; set; }

  /// <summary>
  /// Gets or sets the password.
  /// </summary>
  public string Password { get; set; }

  /// <summary>
  /// Gets or sets the interval to reconnect after a potential connection loss.
  /// </summary>
  public TimeSpan ReconnectInterval { get; set; } = TimeSpan.FromSeconds(30);
  
  /// <summary>
  /// Gets or sets the config file for the setup.
  /// </summary>
  public string SetupFilePath { get; set; }
}
