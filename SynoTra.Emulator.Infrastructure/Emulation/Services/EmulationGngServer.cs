/*
 * Stands in for a live server connection. The connection state is a single flag, server info and
 * ring-buffer statistics come from injected repositories, and PLC access goes through one fake
 * wrapper created on first use. Connect succeeds unless connect parameters have been set and the
 * connection repository refuses them. The constructor calls Connect before any parameters exist,
 * so a new instance starts connected. CreatePLC and CreateDataSet share the same wrapper, and
 * licence, ping and image-feed calls answer with fixed results.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.DBI.Abstractions;
using SynoTra.Emulator.Infrastructure.Emulation.Repos;
using SynoTra.Emulator.Infrastructure.Fakes;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.Win32.SafeHandles;

namespace SynoTra.Emulator.Infrastructure.Emulation.Services;

public class EmulationGngServer : IGngServer
{
    /// <summary>
    /// Created on first use by CreatePLC or CreateDataSet and then reused, so every caller works
    /// against one fake PLC.
    /// </summary>
    private FakeGngPLCWrapper _plcWrapper;
    private bool _connected;

    private readonly Lazy<GngRegistry> _registry = new(() => new GngRegistry());

    private readonly IEmulationConnectionRepository _emulationConnectionRepository;
    private readonly IEmulationServerInfoRepository _emulationServerInfoRepository;
    private readonly IEmulationStatisticsRepository _emulationStatisticsRepository;

    public bool IsConnected => _connected;
    /// <summary>
    /// Stays null until SetConnectParams is called, and while it is null Connect does not consult
    /// the repository.
    /// </summary>
    private GngServerConnectParams? ConnectParams { get; set; }

    public EmulationGngServer(
        IEmulationConnectionRepository emulationRepository,
        IEmulationServerInfoRepository emulationServerInfoRepository,
        IEmulationStatisticsRepository emulationStatisticsRepository)
    {
        _emulationConnectionRepository = emulationRepository;
        _emulationServerInfoRepository = emulationServerInfoRepository;
        _emulationStatisticsRepository = emulationStatisticsRepository;
        // ConnectParams is still null here, so this always ends in OkConnected and sets the
        // connected flag.
        Connect();
    }

    public GngServerConnectResult Connect()
    {
        // New parameters take effect only on the next Connect call; SetConnectParams alone does
        // not change IsConnected.
        if (ConnectParams is not null
            && !_emulationConnectionRepository.CanConnect(ConnectParams))
        {
            return NotConnected();
        }

        return OkConnected();
    }

    public bool Connected(out SafeWaitHandle connectionClosedEvent)
    {
        // A new handle is built on each call and nothing here signals it. The return value is just
        // the flag set by Connect and Disconnect.
        connectionClosedEvent = new SafeWaitHandle();
        return IsConnected;
    }

    public CGngDataPacket CreateDataPacket()
    {
        // The packet picks events or event data by the query it is fetched with.
        return new FakeGngDataPacket();
    }

    public CGngDataSet CreateDataSet()
    {
        _plcWrapper ??= new FakeGngPLCWrapper();
        var dataSet = new FakeGngDataSet();
        // Each call builds a new data set, filled with whatever events and event data the shared
        // wrapper holds at that moment.
        dataSet.AddEvent(_plcWrapper.GetEvents());
        dataSet.AddEventData(_plcWrapper.GetEventData());
        return dataSet;
    }

    public IGngPLCWrapper CreatePLC()
    {
        return _plcWrapper ??= new FakeGngPLCWrapper();
    }

    public GngRegistry CreateRegistry()
    {
        return _registry.Value;
    }

    public void Disconnect(int timeoutInMs)
    {
        // The timeout is not used. Disconnecting only clears the flag, and a later Connect can set
        // it again.
        _connected = false;
    }

    public void Dispose()
    {
    }

    public bool GetLicence(
        ALVEZO.Ellevia.Wrapper.Licences.TypeID Type,
        Guid Resource)
    {
        return true;
    }

    public GngLicenceInfo GetLicenceInfo()
    {
        return new GngLicenceInfo();
    }

    public IntPtr GetNativeConnectionHandle()
    {
        return IntPtr.Zero;
    }

    public void GetRingBufferStatistics(
        out long PageSize,
        out long TotalPages,
        out long FreePages,
        out DateTimeOffset CurrentTime,
        out List<GngDbeRingBufferStatistics> RingBufferStatistics,
        GngDbeRingBufferStatisticsMode StatisticsMode)
    {
        // The statistics mode does not affect the result; both overloads return the same
        // repository statistics.
        _emulationStatisticsRepository.AppendRingBufferStatistics(
            out PageSize,
            out TotalPages,
            out FreePages,
            out CurrentTime,
            out RingBufferStatistics);
    }

    public void GetRingBufferStatistics(
        out long PageSize,
        out long TotalPages,
        out long FreePages,
        out DateTimeOffset CurrentTime,
        out List<GngDbeRingBufferStatistics> RingBufferStatistics,
        GngDbeRingBufferStatisticsMode StatisticsMode,
        uint ArchiveLevelMask,
        ulong RingNoMask)
    {
        // The archive-level and ring masks do not narrow the result either.
        _emulationStatisticsRepository.AppendRingBufferStatistics(
            out PageSize,
            out TotalPages,
            out FreePages,
            out CurrentTime,
            out RingBufferStatistics);
    }

    public GngServerInfo GetServerInfo()
    {
        return _emulationServerInfoRepository.GetInfo();
    }

    public void Ping()
    {
    }

    public void Ping(uint bytesToSend)
    {
    }

    public void ReleaseLicence(
        ALVEZO.Ellevia.Wrapper.Licences.TypeID Type,
        Guid Resource) { }

    public void SetConnectParams(GngServerConnectParams connectParams)
    {
        ConnectParams = connectParams;
    }

    private GngServerConnectResult OkConnected()
    {
        _connected = true;
        return GngServerConnectResult.NONE;
    }

    private GngServerConnectResult NotConnected()
    {
        _connected = false;
        return GngServerConnectResult.WC_CONNECT_ERR;
    }

    public SendDirectImageFeedPictureReturnValue SendDirectImageFeedPicture(
        byte[] ImageBinaryBuffer,
        long mediaChannel,
        SendDirectImageFeedPictureType Type,
        int Flags)
    {
        return SendDirectImageFeedPictureReturnValue.NO_DXIP_CONNECTION;
    }
}
