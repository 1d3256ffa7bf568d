using Microsoft.Extensions.Logging.Abstractions;
using SynoTra.Business.Options;
using SynoTra.Business.Services;
using SynoTra.Business.Stream;
using SynoTra.Business.Stream.Models;

namespace SynoTra.Business.Tests;

public class FileSourceStreamingServiceTests
{
    /// <summary>
    /// Three pictures of 64x48: access unit delimiter, SPS, PPS and IDR slice, then two P slices.
    /// </summary>
    private const string StreamWithDelimiters =
        "000000010910" + "000000016764000aacb208f60220000003002000000641e244c9" + "0000000168ebc3cb22c0" + "000001658884097fc47a9451302ffe18d5f2" +
        "000000010930" + "000001419a3b10a78947" +
        "000000010930" + "000001419a4f0864ca61";

    [Fact]
    public async Task FramesOfAFileCarryTheSizeFromItsSps()
    {
        var file = Path.Combine(Path.GetTempPath(), $"{Guid.NewGuid()}.h264");
        await File.WriteAllBytesAsync(file, Convert.FromHexString(StreamWithDelimiters));
        var client = new Client();
        _ = new FileSourceStreamingService(NullLogger.Instance, client, client, Microsoft.Extensions.Options.Options.Create(new StreamingOptions()));

        client.Open(file);
        var frame = await client.FirstFrame.Task.WaitAsync(TimeSpan.FromSeconds(10));
        File.Delete(file);

        Assert.True(frame.Info.KeyFrame);
        Assert.Equal((64, 48), (frame.Info.Width, frame.Info.Height));
        Assert.Equal(CodecType.H264, frame.Info.CodecType);
    }

    private sealed class Client : IPictureWriter, IStreamOpenProvider
    {
        public TaskCompletionSource<Frame> FirstFrame { get; } = new();

        public void Open(string file) =>
            StreamOpenAvailableCb?.Invoke(new StreamDbFetchParamsWithIdentifier { MediaChannelIdentifier = file }, CancellationToken.None);

        public Task WritePictureAsync(Frame frame)
        {
            FirstFrame.TrySetResult(frame);
            return Task.CompletedTask;
        }

        public Task OnStreamState(StreamState state) => Task.CompletedTask;

        public event IStreamOpenProvider.StreamOpenAvailableHandler? StreamOpenAvailableCb;
        public event IStreamOpenProvider.LiveStreamOpenHandler? LiveStreamOpenCb { add { } remove { } }
        public event IStreamOpenProvider.StopStream? StopStreamCb { add { } remove { } }
        public event IStreamOpenProvider.NextPacket? NextPacketCb { add { } remove { } }
        public event IStreamOpenProvider.SetLiveStreamSize? SetLiveStreamSizeCb { add { } remove { } }
    }
}
