using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper.Licences;

using Microsoft.Win32.SafeHandles;

using System;
using System.Collections.Generic;

namespace SynoTra.DBI.Abstractions;

/// <summary>
/// Klasse für die GeViScope-Server
/// </summary>
public class CGngServer : GngServer, IGngServer
{
    /// <summary>
    /// Constructor
    /// </summary>
    public CGngServer() : base() { }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connectParams"></param>
    public CGngServer(GngServerConnectParams connectParams) : base(connectParams) { }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="externalConnection"></param>
    public CGngServer(nint externalConnection) : base(externalConnection) { }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="aliasName"></param>
    public CGngServer(string aliasName) : base(aliasName) { }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connectParams"></param>
    /// <param name="aliasName"></param>
    public CGngServer(GngServerConnectParams connectParams, string aliasName) : base(connectParams, aliasName) { }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="externalConnection"></param>
    /// <param name="finalize"></param>
    public CGngServer(nint externalConnection, bool finalize) : base(externalConnection, finalize) { }

    /// <summary>
    /// Create a dataset object
    /// </summary>
    /// <returns>New dataset object</returns>
    public new CGngDataSet CreateDataSet() => new CGngDataSet(base.CreateDataSet());

    /// <summary>
    /// Create a datapacket object
    /// </summary>
    /// <returns>New datapacket object</returns>
    public new CGngDataPacket CreateDataPacket() => new CGngDataPacket(base.CreateDataPacket());

    /// <summary>
    /// Create a PLC object
    /// </summary>
    /// <returns>New PLC object</returns>
    public new IGngPLCWrapper CreatePLC() => new CGngPLCWrapper(base.CreatePLC());

    /// <summary>
    /// Get licence information
    /// </summary>
    /// <returns>Licence information</returns>
    public new GngLicenceInfo GetLicenceInfo() => base.GetLicenceInfo();

    /// <summary>
    /// Get licence
    /// </summary>
    /// <param name="Type">Type of licence</param>
    /// <param name="Resource">GUID that represents the licence</param>
    /// <returns>True if successful</returns>
    public new bool GetLicence(TypeID Type, Guid Resource) => base.GetLicence(Type, Resource);

    /// <summary>
    /// Release licence
    /// </summary>
    /// <param name="Type">Type of licence</param>
    /// <param name="Resource">GUID that represents the licence</param>
    public new void ReleaseLicence(TypeID Type, Guid Resource) => base.ReleaseLicence(Type, Resource);

    #region IGngServerConnectionState
    /// <summary>
    /// The explicit interface members below call the base GngServer directly. Code written against
    /// the interfaces therefore reaches the SDK behaviour without going through this class's new
    /// members.
    /// </summary>
    bool IGngServerConnectionState.IsConnected => base.IsConnected;
    #endregion

    #region IGngServerConnect
    /// <summary>
    /// Connect returns a result value instead of a bool, so the caller has to inspect it.
    /// </summary>
    GngServerConnectResult IGngServerConnect.Connect() => base.Connect();
    /// <summary>
    /// timeoutInMs is forwarded as is, and its units are milliseconds, as the name states.
    /// </summary>
    void IGngServerConnect.Disconnect(int timeoutInMs) => base.Disconnect(timeoutInMs);
    /// <summary>
    /// The out handle lets a caller wait until the connection closes.
    /// </summary>
    bool IGngServerConnect.Connected(out SafeWaitHandle ConnectionClosedEvent) => base.Connected(out ConnectionClosedEvent);
    void IGngServerConnect.SetConnectParams(GngServerConnectParams connectParams) => base.SetConnectParams(connectParams);
    /// <summary>
    /// The raw handle stays owned by the server object, so it is valid only while that object
    /// lives.
    /// </summary>
    nint IGngServerConnect.GetNativeConnectionHandle() => base.GetNativeConnectionHandle();
    #endregion

    #region IGngServerInitialize
    /// <summary>
    /// This returns the raw SDK registry, not a CGngRegistry, so callers wrap it themselves if they
    /// need the interface.
    /// </summary>
    GngRegistry IGngServerInitialize.CreateRegistry() => base.CreateRegistry();
    #endregion

    #region IGngServerInfo
    void IGngServerInfo.Ping() => base.Ping();
    /// <summary>
    /// bytesToSend sets the payload size of the ping.
    /// </summary>
    void IGngServerInfo.Ping(uint bytesToSend) => base.Ping(bytesToSend);
    GngServerInfo IGngServerInfo.GetServerInfo() => base.GetServerInfo();
    void IGngServerInfo.GetRingBufferStatistics(out long PageSize, out long TotalPages, out long FreePages, out DateTimeOffset CurrentTime, out List<GngDbeRingBufferStatistics> RingBufferStatistics, GngDbeRingBufferStatisticsMode StatisticsMode) => base.GetRingBufferStatistics(out PageSize, out TotalPages, out FreePages, out CurrentTime, out RingBufferStatistics, StatisticsMode);
    /// <summary>
    /// ArchiveLevelMask and RingNoMask are bit masks that narrow which archive levels and ring
    /// numbers the statistics cover.
    /// </summary>
    void IGngServerInfo.GetRingBufferStatistics(out long PageSize, out long TotalPages, out long FreePages, out DateTimeOffset CurrentTime, out List<GngDbeRingBufferStatistics> RingBufferStatistics, GngDbeRingBufferStatisticsMode StatisticsMode, uint ArchiveLevelMask, ulong RingNoMask) => base.GetRingBufferStatistics(out PageSize, out TotalPages, out FreePages, out CurrentTime, out RingBufferStatistics, StatisticsMode, ArchiveLevelMask, RingNoMask);
    #endregion

    #region IGngServerImageFeed
    /// <summary>
    /// Flags and Type are passed unchanged to the SDK, and the SDK's return value is handed back
    /// unchanged.
    /// </summary>
    SendDirectImageFeedPictureReturnValue IGngServerImageFeed.SendDirectImageFeedPicture(byte[] ImageBinaryBuffer, long mediaChannel, SendDirectImageFeedPictureType Type, int Flags) => base.SendDirectImageFeedPicture(ImageBinaryBuffer, mediaChannel, Type, Flags);
    #endregion
}
