using System.Runtime.InteropServices;
using ALVEZO.Ellevia;
using ALVEZO.Ellevia.Wrapper.Media;
using GLibNET.Utils;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;
using SynoTra.Emulator.Infrastructure.Emulation.Repos;

namespace SynoTra.Emulator.Infrastructure.Emulation.Services;

public class EmulationMediaStreamer : IGngMediaStreamer
{
    #region -- Fields --

    private readonly long _mediaChannelId;
    private readonly IEmulationMediaRepository _emulationMediaRepository;

    #endregion

    #region -- Ctors --

    public EmulationMediaStreamer(long mediaChannelId, IEmulationMediaRepository emulationMediaRepository)
    {
        _mediaChannelId = mediaChannelId;
        _emulationMediaRepository = emulationMediaRepository;
    }

    #endregion

    #region -- Public methods --

    /// <summary>
    /// Sends one stored image for this channel straight to the callback, then returns -1 if the
    /// repository is flagged as timed out and 1 otherwise. The timeout argument is ignored.
    /// </summary>
    public int PeekLiveIFrame(TSinglePicParams p, IGngMediaStreamerCallbackEx callback, int timeout)
    {
        // Get an actual image from the repository
        var image = _emulationMediaRepository.GetImageByChannelId(_mediaChannelId);

        // Copy the image data to native memory

        byte[] data = image.Data;
        // The native buffer is not freed in this method, so each call holds data.Length bytes of
        // unmanaged memory.
        var imageNativePointer = Marshal.AllocHGlobal(data.Length);
        Marshal.Copy(data, 0, imageNativePointer, data.Length);

        // Get the media header
        var mediaHeader = new TMediaHdr()
        {
            SubClass = 8,
            SystemTime = new TGLibDateTime(DateTimeOffset.Now)
        };

        // Get the video header
        var videoHeader = new TVideoHdr() { HSize = 800, VSize = 600 };

        // Get the frame info
        var frameInfo = new TFrameInfo() { SrcWidth = (uint)image.Width, SrcHeight = (uint)image.Height };

        // Send the image through the specified live callback
        callback.OnFrame(_mediaChannelId, mediaHeader, videoHeader, imageNativePointer, data.Length, frameInfo);

        return _emulationMediaRepository.IsTimeout ? -1 : 1;
    }

    /// <summary>
    /// The start time is ignored; a single-frame request returns the same stored image as a live
    /// peek.
    /// </summary>
    public void PeekSingleFrame(ref TGLibDateTime tStart, IGngMediaStreamerCallbackEx cb, int timeout)
    {
        PeekLiveIFrame(new TSinglePicParams(), cb, timeout);
    }

    public void SetOutputFormat(OutputFormatFlag flag) { }

    #endregion
}
