// Stand-in for the server SDK's .NET wrapper (ALVEZO.Ellevia.Wrapper.DBI): the server connection object
// and its result types. No server stands behind it: connecting always reports that no connection could
// be made, and every call that would reach the server throws.
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Win32.SafeHandles;
using ALVEZO.Ellevia.Wrapper.Licences;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum GngServerConnectResult
    {
        ConnectOk = 0, gngConnectOk = 0, NONE = 0,
        WC_CONNECT_ERR = 1,
        VersionMismatch = 2,
    }

    [Flags]
    public enum GngUserRights : long
    {
        REMOTE_CONNECTION_USER_RIGHT_NONE = 0, GngUserRightsNone = 0,
        REMOTE_CONNECTION_USER_RIGHT_ADMIN = 1, UR_ADMIN = 1,
    }

    public enum GngDbeRingBufferStatisticsMode { }

    public enum SendDirectImageFeedPictureType { SendDirectImageFeedPictureTypeByMediaChannel = 0 }

    public enum SendDirectImageFeedPictureReturnValue
    {
        SendDirectImageFeedPictureResult_OK = 0, Ok = 0,
        SendDirectImageFeedPictureResult_MediaChannelIsNotDirectImageFeed = 1,
        SendDirectImageFeedPictureResult_NoDirectImageFeedPluginInstances = 2,
        NO_DXIP_CONNECTION = 3,
    }

    public class GngServerConnectParams : IDisposable
    {
        public GngServerConnectParams(string address, string username, string password)
        {
            Address = address;
            Username = username;
            Password = password;
        }

        public string Address { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }

        public void Dispose() { }
    }

    public class GngServerInfo
    {
        public Guid DatabaseGUID { get; set; }
        public Guid ServerGUID { get; set; }
        public int DbeClassicArchiveLevels { get; set; }
        public int DbeRingCount { get; set; }
        public int ProductVersionMS_Hi { get; set; }
        public int SAMOperationMode { get; set; }
    }

    public class GngDbeRingBufferStatistics
    {
        public long AllocatedPages { get; set; }
        public int ArchiveLevel { get; set; }
        public DateTimeOffset NewestTime { get; set; }
        public DateTimeOffset OldestTime { get; set; }
        public int RingNo { get; set; }
    }

    public class GngLicenceInfo
    {
    }

    public static class DBIHelperFunctions
    {
        /// <summary>Hides the password in the connect parameters (no cipher: a plain transformation).</summary>
        public static string EncodePassword(string password) =>
            password == null ? null : Convert.ToBase64String(Encoding.UTF8.GetBytes(password));

        /// <summary>A date as the server's SQL dialect writes it: "yyyy/MM/dd HH:mm:ss,fff", quoted unless unquoted is asked.</summary>
        public static string DateTimeToSQLStr(DateTime dateTime, bool withoutQuotes = false)
        {
            var text = dateTime.ToString("yyyy/MM/dd HH:mm:ss,fff", System.Globalization.CultureInfo.InvariantCulture);
            return withoutQuotes ? text : "\"" + text + "\"";
        }
    }

    /// <summary>
    /// The connection to a server. This stand-in has no server behind it: Connect reports
    /// WC_CONNECT_ERR, IsConnected stays false, and every call that needs the server throws.
    /// </summary>
    public class GngServer : IDisposable
    {
        public GngServer() { }
        public GngServer(GngServerConnectParams connectParams) { }
        public GngServer(nint externalConnection) { }
        public GngServer(string aliasName) => Name = aliasName;
        public GngServer(GngServerConnectParams connectParams, string aliasName) : this(connectParams) => Name = aliasName;
        public GngServer(nint externalConnection, bool finalize) { }

        public string Name { get; }

        public bool IsConnected => false;

        public bool Connected() => false;

        public GngServerConnectResult Connect() => GngServerConnectResult.WC_CONNECT_ERR;

        public void Disconnect(int timeoutInMs) { }

        public bool Connected(out SafeWaitHandle connectionClosedEvent)
        {
            connectionClosedEvent = null;
            return false;
        }

        public void SetConnectParams(GngServerConnectParams connectParams) { }

        public nint GetNativeConnectionHandle() => IntPtr.Zero;

        public GngDataSet CreateDataSet() => new GngDataSet();
        public GngDataPacket CreateDataPacket() => new GngDataPacket();
        public GngPLCWrapper CreatePLC() => new GngPLCWrapper();
        public GngRegistry CreateRegistry() => new GngRegistry();

        /// <summary>No licence server: nothing is ever licensed.</summary>
        public GngLicenceInfo GetLicenceInfo() => new GngLicenceInfo();
        public bool GetLicence(TypeID type, Guid resource) => false;
        public void ReleaseLicence(TypeID type, Guid resource) { }

        public void Ping() => throw NotConnected();
        public void Ping(uint bytesToSend) => throw NotConnected();
        public GngServerInfo GetServerInfo() => throw NotConnected();

        public void GetRingBufferStatistics(out long PageSize, out long TotalPages, out long FreePages, out DateTimeOffset CurrentTime, out List<GngDbeRingBufferStatistics> RingBufferStatistics, GngDbeRingBufferStatisticsMode StatisticsMode) =>
            throw NotConnected();

        public void GetRingBufferStatistics(out long PageSize, out long TotalPages, out long FreePages, out DateTimeOffset CurrentTime, out List<GngDbeRingBufferStatistics> RingBufferStatistics, GngDbeRingBufferStatisticsMode StatisticsMode, uint ArchiveLevelMask, ulong RingNoMask) =>
            throw NotConnected();

        public SendDirectImageFeedPictureReturnValue SendDirectImageFeedPicture(byte[] ImageBinaryBuffer, long mediaChannel, SendDirectImageFeedPictureType Type, int Flags) =>
            SendDirectImageFeedPictureReturnValue.NO_DXIP_CONNECTION;

        public void Dispose() { }

        internal static InvalidOperationException NotConnected() => new("No connection to a server (server SDK stand-in).");
    }
}

namespace ALVEZO.Ellevia.Wrapper.Licences
{
    public enum TypeID
    {
        WebAPIServer = 1,
        WebAPIMediaChannel = 2,
    }
}

namespace ALVEZO.Ellevia.Wrapper.GServer
{
    /// <summary>Namespace of the wrapper that callers import; its members are not used.</summary>
    internal static class NamespaceAnchor { }
}

namespace ALVEZO.Ellevia.Wrapper
{
    internal static class NamespaceAnchor { }
}
