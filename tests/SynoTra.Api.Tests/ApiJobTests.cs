using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Channels;
using Microsoft.AspNetCore.SignalR.Client;
using SynoTra.Tests;

// The started programs share their folder: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SynoTra.Api.Tests;

/// <summary>
/// The program in emulator mode, logged in with the emulator's sysadmin/masterkey; its simulation
/// moves tours, cycles and blocking filters.
/// </summary>
public sealed class ApiFixture : IDisposable
{
    public ApiFixture()
    {
        Service = new SynoTraProcess("--Simulation:Interval=00:00:00.2", "--Simulation:GenerateTours=true",
            "--Simulation:GenerateCycles=true", "--Simulation:GenerateBlockingFilters=true");
        var login = Service.Client.PostAsJsonAsync("/api/1/Login", new { username = "sysadmin", password = "masterkey" }).Result;
        Token = login.Content.ReadFromJsonAsync<JsonElement>().Result.GetProperty("accessToken").GetString();
        Service.Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Token);
    }

    public SynoTraProcess Service { get; }

    public string Token { get; }

    public void Dispose() => Service.Dispose();
}

public class ApiJobTests(ApiFixture fixture) : IClassFixture<ApiFixture>
{
    private readonly HttpClient _client = fixture.Service.Client;

    private async Task<JsonElement> GetJsonAsync(string path)
    {
        var response = await _client.GetAsync("/api/1/" + path);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return await response.Content.ReadFromJsonAsync<JsonElement>();
    }

    private async Task<HttpStatusCode> PostAsync(string path, object body)
        => (await _client.PostAsJsonAsync("/api/1/" + path, body)).StatusCode;

    private async Task<JsonElement> LatestActionAsync() => (await GetJsonAsync("Media/PLC/Actions/-1")).GetProperty("ActionJsonFormat");

    [Fact]
    public async Task Actions_SentAsTextOrByCode_AreReadBackByIndex()
    {
        var put = await _client.PutAsJsonAsync("/api/1/Media/PLC/Actions", "CustomAction(Int: 1234, String: \"demo\")");
        Assert.Equal("true", await put.Content.ReadAsStringAsync());
        var first = await GetJsonAsync("Media/PLC/Actions/-1");
        Assert.Equal(1234, first.GetProperty("ActionJsonFormat").GetProperty("int").GetInt32());

        Assert.Equal(HttpStatusCode.OK, await PostAsync("Media/PLC/Actions?actionCode=CustomAction", new { Int = 5678, @string = "json" }));
        var second = await GetJsonAsync("Media/PLC/Actions/-1");
        Assert.Equal(first.GetProperty("Index").GetInt64() + 1, second.GetProperty("Index").GetInt64());
        Assert.Equal("json", second.GetProperty("ActionJsonFormat").GetProperty("string").GetString());
        Assert.Equal(1008, second.GetProperty("ActionJsonFormat").GetProperty("actionCode").GetInt32());
        var again = await GetJsonAsync("Media/PLC/Actions/" + first.GetProperty("Index").GetInt64());
        Assert.Equal(1234, again.GetProperty("ActionJsonFormat").GetProperty("int").GetInt32());

        Assert.Equal(HttpStatusCode.BadRequest, await PostAsync("Media/PLC/Actions?actionCode=NoSuchAction", new { Int = 1 }));
    }

    [Fact]
    public async Task TypedActionRoutes_OfEachPartialFile_SendTheirAction()
    {
        var routes = new Dictionary<string, int>
        {
            ["ViewerNotification/ImageExportNotification"] = 1225, ["Viewer/ViewerConnectLive"] = 1200, ["Video/VCAStatusAnswer"] = 1539,
            ["VCA/GTectSceneValidationAlarmFinished"] = 2072, ["System/GHealthAlarm"] = 1301, ["SkiData/SkidataDeviceEvent"] = 1434,
            ["Logistic/GSCSVehicleAccessPending"] = 1486, ["Lenel/LenelReaderResponse"] = 2104, ["Device/DeviceRemoved"] = 1011,
            ["CameraControl/CameraTextOn"] = 1155, ["Backup/AutoBackupCapacityMonitoringCapacityWarning"] = 1272,
        };
        foreach (var (route, code) in routes)
        {
            Assert.Equal(HttpStatusCode.OK, await PostAsync("Media/PLC/Actions/" + route, new { }));
            Assert.Equal(code, (await LatestActionAsync()).GetProperty("actionCode").GetInt32());
        }

        Assert.Equal(HttpStatusCode.OK, await PostAsync("Media/PLC/Actions/Viewer/ViewerConnect", new { viewer = new { globalNo = 3 }, channel = new { globalNo = 102 } }));
        Assert.Equal(102, (await LatestActionAsync()).GetProperty("channel").GetProperty("globalNo").GetInt32());
        Assert.Equal(HttpStatusCode.BadRequest, await PostAsync("Media/PLC/Actions/Viewer/ViewerConnect", new { viewer = 3 }));
    }

    [Fact]
    public async Task Events_StartedAndStoppedByAction_AreReadByIndex()
    {
        Assert.Equal(HttpStatusCode.OK, await PostAsync("Media/PLC/Actions/System/StartEvent", new { typeID = new { eventTypeID = 4 } }));
        var started = await GetJsonAsync("Media/PLC/Events/-1");
        Assert.Equal(HttpStatusCode.OK, await PostAsync("Media/PLC/Actions/System/StopEvent", new { typeID = new { eventTypeID = 4 } }));
        var stopped = await GetJsonAsync("Media/PLC/Events/" + (started.GetProperty("Index").GetInt64() + 1));

        var header = started.GetProperty("EventAsJson").GetProperty("Event");
        Assert.Equal((4, 1), (header.GetProperty("EventTypeID").GetInt64(), started.GetProperty("EventAsJson").GetProperty("NotificationType").GetInt32()));
        Assert.Equal(2, stopped.GetProperty("EventAsJson").GetProperty("NotificationType").GetInt32());
        Assert.Equal(header.GetProperty("EventID").GetInt64(), stopped.GetProperty("EventAsJson").GetProperty("Event").GetProperty("EventID").GetInt64());

        Assert.Equal(HttpStatusCode.NotFound, await PostAsync("Media/PLC/Actions/System/StartEvent", new { typeID = new { eventTypeID = 99 } }));
    }

    [Fact]
    public async Task Timers_AreListedFoundStartedAndStopped()
    {
        var all = await GetJsonAsync("Media/PLC/Timers");
        Assert.Equal((10, 100), (all.GetProperty("pageItems").GetArrayLength(), all.GetProperty("page").GetProperty("size").GetInt32()));
        Assert.Equal(2, (await GetJsonAsync("Media/PLC/Timers?running=true&pageSizeLimit=2")).GetProperty("pageItems").GetArrayLength());

        Assert.Equal(HttpStatusCode.OK, (await _client.PostAsync("/api/1/Media/PLC/Timers/Emulation Timer 4", null)).StatusCode);
        var started = await GetJsonAsync("Media/PLC/Timers/4");
        Assert.Equal(HttpStatusCode.OK, (await _client.DeleteAsync("/api/1/Media/PLC/Timers/4")).StatusCode);
        Assert.True(started.GetProperty("running").GetBoolean());
        Assert.False((await GetJsonAsync("Media/PLC/Timers/Emulation Timer 4")).GetProperty("running").GetBoolean());

        Assert.Equal(HttpStatusCode.NotFound, (await _client.PostAsync("/api/1/Media/PLC/Timers/99", null)).StatusCode);
    }

    [Fact]
    public async Task Resources_ListTheEmulatedSetup_InPages()
    {
        foreach (var (list, count) in new[] { ("Alarms", 4), ("Events", 4), ("Cycles", 3), ("Tours", 6), ("Timers", 6), ("HardwareModules", 2), ("BehaviouralRules", 5) })
            Assert.Equal(count, (await GetJsonAsync("Resources/" + list)).GetProperty("pageItems").GetArrayLength());

        var channels = await GetJsonAsync("Resources/MediaChannels?pageSizeLimit=1&pageIndex=1");
        Assert.Equal("Parking", channels.GetProperty("pageItems")[0].GetProperty("name").GetString());
        Assert.Equal(2, channels.GetProperty("pageCount").GetInt32());
        Assert.Equal(102, (await GetJsonAsync("Resources/MediaChannels/2")).GetProperty("globalChannelNumber").GetInt32());
        Assert.Equal(8, (await GetJsonAsync("Resources/MediaChannels/Groups")).GetArrayLength());

        Assert.Equal(HttpStatusCode.BadRequest, (await _client.GetAsync("/api/1/Resources/MediaChannels?pageSizeLimit=0")).StatusCode);
    }

    [Fact]
    public async Task Statistics_OfRingBuffersServerAndStreams()
    {
        var rings = await GetJsonAsync("Media/Statistics/RingBuffer");
        Assert.Equal(Enumerable.Range(1, 10).Select(i => i * 10), rings.EnumerateArray().Select(r => r.GetProperty("ringNumber").GetInt32()));
        Assert.True((await GetJsonAsync("Media/Statistics/Server")).GetProperty("serverGUID").GetGuid() != Guid.Empty);
        Assert.Equal(0, (await GetJsonAsync("Media/Statistics/Streams")).GetProperty("totalConnections").GetInt32());

        using var anonymous = new HttpClient { BaseAddress = _client.BaseAddress };
        Assert.Equal(HttpStatusCode.Unauthorized, (await anonymous.GetAsync("/api/1/Media/Statistics/Streams")).StatusCode);
    }

    [Fact]
    public async Task Images_SnapshotsShowWhatTheFeedSent()
    {
        var parking = await _client.GetAsync("/api/1/Images/snapshot/2");
        var picture = await parking.Content.ReadAsByteArrayAsync();
        Assert.Equal(new byte[] { 0xFF, 0xD8 }, picture[..2]);
        Assert.Equal("160", parking.Headers.GetValues("ImgWidth").Single());
        Assert.Equal(picture, await _client.GetByteArrayAsync("/api/1/Images/snapshot/GlobalNumber/102"));

        using var feed = new MultipartFormDataContent { { new ByteArrayContent(picture), "jpeg", "parking.jpg" } };
        Assert.Equal(HttpStatusCode.OK, (await _client.PostAsync("/api/1/Images/feed/1", feed)).StatusCode);
        Assert.Equal(picture, await _client.GetByteArrayAsync("/api/1/Images/snapshot/1"));
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.PostAsync("/api/1/Images/feed/99", feed)).StatusCode);

        foreach (var suffix in new[] { "_refernz.jpg", "_live.jpg" })
            File.WriteAllBytes(Path.Combine(AppContext.BaseDirectory, "probe.jpg" + suffix), picture);
        Assert.Equal(picture, await _client.GetByteArrayAsync("/api/1/Images/snapshot/probe.jpg"));
        Array.ForEach(Directory.GetFiles(AppContext.BaseDirectory, "probe.jpg_*"), File.Delete);
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync("/api/1/Images/snapshot/99")).StatusCode);
    }

    private async Task<(HubConnection Connection, ChannelReader<JsonElement> Messages)> SubscribeAsync(string hub, string method, int arguments = 1, string query = "")
    {
        var messages = Channel.CreateUnbounded<JsonElement>();
        var connection = new HubConnectionBuilder().WithUrl($"{_client.BaseAddress}api/1/stream/plchub{hub}?access_token={fixture.Token}{query}").Build();
        connection.On(method, Enumerable.Repeat(typeof(JsonElement), arguments).ToArray(), args =>
        {
            messages.Writer.TryWrite((JsonElement)args[^1]);
            return Task.CompletedTask;
        });
        await connection.StartAsync();
        return (connection, messages.Reader);
    }

    private static async Task<JsonElement> NextAsync(ChannelReader<JsonElement> messages, Func<JsonElement, bool> match)
    {
        using var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(10));
        for (;;)
        {
            var message = await messages.ReadAsync(timeout.Token);
            if (match(message))
                return message;
        }
    }

    [Fact]
    public async Task Hubs_NotifyWhatTheEmulatorDoes_ToSubscribersWithTheQueryToken()
    {
        var plc = await SubscribeAsync("", "NotifyNewTimerDataAsync");
        var timers = await SubscribeAsync("/timers", "NotifyNewTimerDataAsync");
        var actions = await SubscribeAsync("/actions", "NotifyNewActionAsync", 2, "&subscribe=CustomAction");
        var invalid = await SubscribeAsync("/actions", "NotifyInvalidFilter", 1, "&subscribe=NoSuchAction");
        var events = await SubscribeAsync("/events", "NotifyNewEventDataAsync");
        var alarms = await SubscribeAsync("/alarms", "NotifyAlarm");
        var tours = await SubscribeAsync("/tours", "NotifyNewTourDataAsync");
        var cycles = await SubscribeAsync("/cycles", "NotifyNewCycleDataAsync");
        var filters = await SubscribeAsync("/blockingFilters", "NotifyNewBlockingFilterDataAsync");

        await _client.PostAsync("/api/1/Media/PLC/Timers/6", null);
        await _client.PutAsJsonAsync("/api/1/Media/PLC/Actions", "CustomAction(Int: 4321, String: \"hub\")");
        await PostAsync("Media/PLC/Actions/System/StartEvent", new { typeID = new { eventTypeID = 3 } });

        Assert.True((await NextAsync(timers.Messages, t => t.GetProperty("timerID").GetInt32() == 6)).GetProperty("running").GetBoolean());
        await NextAsync(plc.Messages, t => t.GetProperty("timerID").GetInt32() == 6);
        await NextAsync(actions.Messages, a => a.GetString().Contains("4321"));
        Assert.Equal("'NoSuchAction' is not a valid action name", (await NextAsync(invalid.Messages, _ => true)).GetString());
        await NextAsync(events.Messages, e => e.GetProperty("eventHeader").GetProperty("eventTypeID").GetInt32() == 3);
        await NextAsync(alarms.Messages, a => a.GetProperty("eventHeader").GetProperty("EventTypeID").GetInt32() == 3);
        await NextAsync(tours.Messages, t => t.GetProperty("tourID").GetInt32() > 0);
        await NextAsync(cycles.Messages, c => c.GetProperty("cycleID").GetInt32() > 0);
        await NextAsync(filters.Messages, f => f.TryGetProperty("filterID", out _));
        foreach (var connection in new[] { plc, timers, actions, invalid, events, alarms, tours, cycles, filters })
            await connection.Connection.DisposeAsync();

        var wrongToken = new HubConnectionBuilder().WithUrl($"{_client.BaseAddress}api/1/stream/plchub/timers?access_token=x{fixture.Token}").Build();
        await Assert.ThrowsAsync<HttpRequestException>(() => wrongToken.StartAsync());
    }
}
