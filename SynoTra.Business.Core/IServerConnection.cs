using ALVEZO.Ellevia;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET;

namespace SynoTra.Business.Core;

/// <summary>
/// Wraps the connection to the G-Core server and access to its setup, media and server information.
/// </summary>
public interface IServerConnection
{
  /// <summary>
  /// The encoded flag tells whether the password is passed already encoded.
  /// </summary>
  GngServerConnectResult Connect(
    string address, 
    string username, 
    string password, 
    bool encoded = false);

  /// <summary>
  /// Attempts to establish a connection to the G-Core server using the specified address.
  /// </summary>
  /// <param name="address">The address of the G-Server.</param>
  /// <returns>A <see cref="GngServerConnectResult"/> object representing the result of the connection attempt.</returns>
  GngServerConnectResult AutoConnect(string address);

  void Disconnect();

  bool IsConnected();

  GSetConfigurationObject GetSetup();
  
  IGngMediaStreamer OpenChannel(long mediaChannelId);

  GngServerInfo GetServerInformation();

  string CurrentSetupId();

  /// <summary>
  /// Number of the current connection.
  /// </summary>
  int UniqueConnectionNumber { get; }

  /// <summary>
  /// Creates a new connection number.
  /// </summary>
  int CreateUniqueConnectionNumber();

  SendDirectImageFeedPictureReturnValue SendDirectImageFeedPicture(
    byte[] ImageBinaryBuffer,
    long mediaChannel,
    SendDirectImageFeedPictureType Type,
    int Flags);
}
