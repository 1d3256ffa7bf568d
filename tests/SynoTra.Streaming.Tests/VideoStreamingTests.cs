using System.Diagnostics;
using System.Net;
using System.Net.Http.Json;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Text.Json;
using Alvezo.Video;
using SynoTra.Tests;

// The started programs share their folder: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SynoTra.Streaming.Tests;

/// <summary>
/// The program in emulator mode with one file channel (an H.264 file made by Debian's ffmpeg: no
/// AUD, one key frame) and RTSP on 127.0.0.1.
/// </summary>
public sealed class StreamingFixture : IDisposable
{
    public const string FileChannel = "1000";

    private readonly string _dir = Directory.CreateTempSubdirectory("synotra-video-").FullName;

    public StreamingFixture()
    {
        var file = Path.Combine(_dir, "testsrc.h264");
        Run("ffmpeg", $"-v error -f lavfi -i testsrc=size=320x240:rate=25 -t 8 -c:v libx264 -bf 0 -pix_fmt yuv420p {file}");
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        RtspPort = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        Service = new SynoTraProcess("--Streaming:AllowFileStreaming=true", $"--Streaming:Files:0={file}",
            "--RTSPServer:EnableRTSP=true", "--RTSPServer:ListenV4=127.0.0.1", $"--RTSPServer:ListenPort={RtspPort}");
        var login = Service.Client.PostAsJsonAsync("/api/1/Login", new { username = "sysadmin", password = "masterkey" }).Result;
        Token = login.Content.ReadFromJsonAsync<JsonElement>().Result.GetProperty("accessToken").GetString();
    }

    public SynoTraProcess Service { get; }

    public string Token { get; }

    public int RtspPort { get; }

    public string Dir => _dir;

    public static string Run(string tool, string arguments)
    {
        using var process = Process.Start(new ProcessStartInfo(tool, arguments) { RedirectStandardOutput = true, RedirectStandardError = true });
        var output = process.StandardOutput.ReadToEndAsync();
        var error = process.StandardError.ReadToEndAsync();
        if (!process.WaitForExit(60_000))
            process.Kill();
        return output.Result + error.Result;
    }

    public void Dispose()
    {
        Service.Dispose();
        Directory.Delete(_dir, recursive: true);
    }
}

public class VideoStreamingTests(StreamingFixture fixture) : IClassFixture<StreamingFixture>
{
    private async Task<ClientWebSocket> OpenAsync(string query, string token, bool inCookie = false)
    {
        var socket = new ClientWebSocket();
        if (inCookie)
        {
            socket.Options.Cookies = new CookieContainer();
            socket.Options.Cookies.Add(new Cookie("Authorization", token, "/", "127.0.0.1"));
        }
        else
            socket.Options.AddSubProtocol(token);
        var uri = new Uri($"ws://127.0.0.1:{fixture.Service.Client.BaseAddress.Port}/api/1/stream/video?{query}");
        await socket.ConnectAsync(uri, new CancellationTokenSource(10_000).Token);
        return socket;
    }

    private static async Task<byte[]> ReceiveBinaryAsync(ClientWebSocket socket)
    {
        using var message = new MemoryStream();
        var buffer = new byte[64 * 1024];
        WebSocketReceiveResult result;
        do
        {
            result = await socket.ReceiveAsync(buffer, new CancellationTokenSource(10_000).Token);
            message.Write(buffer, 0, result.Count);
        } while (!result.EndOfMessage);
        Assert.Equal(WebSocketMessageType.Binary, result.MessageType);
        return message.ToArray();
    }

    [Fact]
    public async Task RawH264_FramesCarryTheJsonSei()
    {
        using var socket = await OpenAsync($"MediaChannelIdentifier={StreamingFixture.FileChannel}&Format=H26x", fixture.Token);
        Assert.Equal(fixture.Token, socket.SubProtocol);
        for (var n = 0; n < 3; n++)
        {
            var frame = await ReceiveBinaryAsync(socket);
            var nals = H26x.TryGetFrameNalOffsets(frame, H26xCodec.H264, out var aud, out _, out var sps, out _, out _, out var key);
            Assert.Equal(0, aud);
            Assert.True(n > 0 || key && sps > 0, "the first frame is a key frame with its SPS");
            var sei = nals.Select(p => frame.AsSpan(p.Item1, p.Item2).ToArray()).Single(nal => (nal[3] & 0x1F) == 6 && H26xSEI.Decode(H26xCodec.H264, nal) != "");
            var info = JsonDocument.Parse(H26xSEI.Decode(H26xCodec.H264, sei)).RootElement;
            Assert.True(info.GetProperty("dateTime").GetDateTimeOffset() > DateTimeOffset.Now.AddMinutes(-1));
        }
        await socket.CloseAsync(WebSocketCloseStatus.NormalClosure, "done", CancellationToken.None);
    }

    [Fact]
    public async Task TokenInTheCookie_OpensTheStream()
    {
        using var socket = await OpenAsync($"MediaChannelIdentifier={StreamingFixture.FileChannel}&Format=H26x", fixture.Token, inCookie: true);
        Assert.Null(socket.SubProtocol);
        Assert.NotEmpty(await ReceiveBinaryAsync(socket));
        await socket.CloseAsync(WebSocketCloseStatus.NormalClosure, "done", CancellationToken.None);
    }

    [Fact]
    public async Task Mp4_FragmentsPlayInFfprobe()
    {
        var mp4 = Path.Combine(fixture.Dir, "ws.mp4");
        using (var socket = await OpenAsync($"MediaChannelIdentifier={StreamingFixture.FileChannel}&Format=Mp4", fixture.Token))
        using (var file = File.Create(mp4))
        {
            for (var n = 0; n < 10; n++)
                file.Write(await ReceiveBinaryAsync(socket));
            await socket.CloseAsync(WebSocketCloseStatus.NormalClosure, "done", CancellationToken.None);
        }
        var probe = StreamingFixture.Run("ffprobe", $"-v error -count_frames -show_entries stream=codec_name,width,height,nb_read_frames -of csv=p=0 {mp4}");
        Assert.Equal("h264,320,240,10", probe.Trim());
    }

    [Fact]
    public async Task Rtsp_DescribeSetupPlay_DeliversTheFileChannel()
    {
        var url = $"rtsp://sysadmin:masterkey@127.0.0.1:{fixture.RtspPort}/{StreamingFixture.FileChannel}";
        var probe = StreamingFixture.Run("ffprobe", $"-v error -rtsp_transport tcp -count_frames -read_intervals %+#5 -show_entries stream=codec_name,width,height -of csv=p=0 {url}");
        Assert.Equal("h264,320,240", probe.Trim());

        var refused = StreamingFixture.Run("ffprobe", $"-v error -rtsp_transport tcp {url.Replace("masterkey", "wrong")}");
        Assert.Contains("401", refused);
        var unknown = StreamingFixture.Run("ffprobe", $"-v error -rtsp_transport tcp {url}7");
        Assert.Contains("404", unknown);
    }

    [Theory]
    [InlineData(StreamingFixture.FileChannel, "not-a-token", HttpStatusCode.Unauthorized)]
    [InlineData("4711", null, HttpStatusCode.NotFound)]
    [InlineData("101", null, HttpStatusCode.NotFound)]
    public async Task WrongTokenOrChannel_IsRefused(string channel, string token, HttpStatusCode status)
    {
        var error = await Assert.ThrowsAsync<WebSocketException>(() => OpenAsync($"MediaChannelIdentifier={channel}&Format=H26x", token ?? fixture.Token));
        Assert.Contains(((int)status).ToString(), error.Message);
    }
}
