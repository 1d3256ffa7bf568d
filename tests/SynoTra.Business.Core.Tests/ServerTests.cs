using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper.Licences;
using AutoMapper;
using Microsoft.Extensions.Logging.Abstractions;
using System.Runtime.InteropServices;
using MsOptions = Microsoft.Extensions.Options.Options;
using SynoTra.Business.Core.Exceptions;
using SynoTra.Business.Core.Models;
using SynoTra.Business.Core.Options;
using SynoTra.Business.Core.Profiles;
using SynoTra.Business.Core.Services;
using SynoTra.DBI.Abstractions;

namespace SynoTra.Business.Core.Tests;

public class ServerTests
{
    private sealed class DirectConnector : IExternalConnector
    {
        public GngServerConnectResult Connect(IGngServer server, GngServerConnectParams connectParams)
        {
            server.SetConnectParams(connectParams);
            return server.Connect();
        }
    }

    private static SelroLixServer NewServer(ILicensingService licensing)
    {
        var history = new ActionHistory(MsOptions.Create(new HistoryOptions()));
        var mapper = new MapperConfiguration(c => c.AddProfile<StatisticsProfile>()).CreateMapper();
        return new SelroLixServer(NullLogger<SelroLixServer>.Instance, mapper,
            MsOptions.Create(new ConnectionOptions { Address = "localhost" }), MsOptions.Create(new HistoryOptions()),
            history, history, new DirectConnector(), licensing);
    }

    private static LicensingService NewLicensing() =>
        new(NullLogger<LicensingService>.Instance, MsOptions.Create(new ConnectionOptions { Address = "localhost" }));

    [Fact]
    public void Connect_without_a_server_reports_the_failure()
    {
        using var server = NewServer(NewLicensing());

        Assert.NotEqual(GngServerConnectResult.ConnectOk, server.Connect("localhost", "sysadmin", "masterkey"));
        Assert.NotEqual(GngServerConnectResult.ConnectOk, server.AutoConnect("localhost"));
        Assert.False(server.IsConnected);
        Assert.Throws<ConnectionException>(() => server.GetServerStatistics());
        Assert.Throws<ConnectionException>(() => server.GetRingBufferStatistics());
    }

    [Fact]
    public void Licensing_refuses_without_a_licensed_server()
    {
        var licensing = NewLicensing();
        using var server = NewServer(licensing);
        licensing.RegisterGetLicense(server.GetLicense);

        Assert.Throws<ConnectionException>(() => licensing.CheckIsWebAPILicensed());
        licensing.SetServerGuid(Guid.NewGuid());
        Assert.False(licensing.GetLicense(TypeID.WebAPIServer, Guid.NewGuid()));
        Assert.Throws<UnlicensedException>(() => licensing.CheckIsWebAPILicensed());
        Assert.Throws<UnlicensedException>(() => licensing.CheckIsWebAPIPLCLicensed());
    }

    [Fact]
    public void Event_data_keeps_its_whole_payload_as_GetEvents_maps_it()
    {
        var payload = Enumerable.Range(1, 20).Select(i => (byte)i).ToArray();
        var pinned = GCHandle.Alloc(payload, GCHandleType.Pinned);
        var mapper = new MapperConfiguration(c => c.AddProfile<PlcDataProfile>()).CreateMapper();

        var mapped = mapper.Map<EventDataSet>(new GngPlcEventDataSet { EventData = pinned.AddrOfPinnedObject(), EventDataSize = payload.Length });
        pinned.Free();

        Assert.Equal(payload, mapped.EventData);
    }

    [Fact]
    public void Dispatcher_gives_the_typed_class_for_every_action_code()
    {
        var codes = Enum.GetValues<ActionCode.Code>().Distinct().ToList();

        var wrong = codes.Where(code => SynoTra.ActionDispatcher.ConvertAction(new GngAction(code)) is not GngAction typed
                || typed.GetType() == typeof(GngAction)
                || !Enum.TryParse(typed.GetType().Name, out ActionCode.Code named) || named != code)
            .ToList();

        Assert.Equal(429, codes.Count);
        Assert.Empty(wrong);
    }
}
