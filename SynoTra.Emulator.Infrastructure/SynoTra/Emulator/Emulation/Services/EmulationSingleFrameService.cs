/*
 * Takes a single frame from a media channel opened through the injected server connection. The
 * service passes itself as the streamer callback. The public frame properties hold the frame's
 * data, size, time and format.
 */
using ALVEZO.Ellevia;
using GLibNET.Utils;

using SynoTra.Business.Core;
using SynoTra.Business.Models;
using SynoTra.Business.Services;


namespace SynoTra.Emulator.Emulation.Services;

internal partial class EmulationSingleFrameService(IServerConnection serverConnection)
    : ISingleFrameService, IDisposable, IGngMediaStreamerCallbackEx
{
    /// <summary>
    /// Each Read replaces this with the streamer of the channel just opened.
    /// </summary>
    private IGngMediaStreamer? _streamer;

    public int Width { get; set; }

    public int Height { get; set; }

    public byte[] FrameData { get; set; } = [];

    public TFrameInfo FrameInfo { get; set; } = new();

    public DateTimeOffset Time { get; set; }

    public string Format { get; set; } = string.Empty;

    public void Dispose()
    {
    }

    /// <summary>
    /// Returns 0 when the channel cannot be opened. With a requested time it peeks that moment and
    /// returns 1. Otherwise it returns the streamer's result for the latest live I-frame. Both
    /// peeks pass the same timeout value.
    /// </summary>
    public int Read(long mediaChannelIdentifier, SnapshotParams snapshotParams, CancellationToken cancellationToken)
    {
        _streamer = serverConnection.OpenChannel(mediaChannelIdentifier);
        if (_streamer == null)
        {
            return 0;
        }
        // These picture parameters are used only on the live path; the time-based peek gets just
        // the time and the callback. ScaleInt is the negation of ScaleInteger.
        TSinglePicParams singlePicParams = new()
        {
            AsJpg = snapshotParams.AsJpg,

            Width = snapshotParams.ScaleWidth,
            Height = snapshotParams.ScaleHeight,
            ScaleInt = !snapshotParams.ScaleInteger,
            ScaleMinimumRequestedResolution = snapshotParams.MinimumResolution
        };

        if (snapshotParams.AsJpg)
        {
            // The output format is changed only for JPG requests; otherwise the streamer keeps its
            // current format.
            _streamer.SetOutputFormat(OutputFormatFlag.JPG_FORMAT);
        }

        if (snapshotParams.Time.HasValue)
        {
            TGLibDateTime gLibDateTime = new(snapshotParams.Time.Value);
            _streamer.PeekSingleFrame(ref gLibDateTime, this, 10000);
            // 1 is returned without checking the outcome of PeekSingleFrame.
            return 1;
        }
        else
        {
            return _streamer.PeekLiveIFrame(singlePicParams, this, 10000);
        }
    }
}
