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
        // The callback copies the frame, so the native buffer is freed once it returns.
        var imageNativePointer = Marshal.AllocHGlobal(data.Length);
        Marshal.Copy(data, 0, imageNativePointer, data.Length);

        // Get the media header
        var mediaHeader = new TMediaHdr()
        {
            SubClass = (int)GngVideoSubClass.gvscMJPEG,
            SystemTime = new TGLibDateTime(DateTimeOffset.Now)
        };

        // Get the video header
        var videoHeader = new TVideoHdr() { HSize = (ushort)image.Width, VSize = (ushort)image.Height };

        // Get the frame info
        var frameInfo = new TFrameInfo() { SrcWidth = (uint)image.Width, SrcHeight = (uint)image.Height };

        // Send the image through the specified live callback
        callback.OnFrame(_mediaChannelId, mediaHeader, videoHeader, imageNativePointer, data.Length, frameInfo);
        Marshal.FreeHGlobal(imageNativePointer);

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

    /// <summary>
    /// Streaming is not emulated: the stored images are only served as snapshots, so these calls
    /// change nothing and no frame callback is ever made.
    /// </summary>
    public void SetSize(int width, int height) { }

    public void SetLiveStreamSize(int width, int height) { }

    public void SetPlayMode(Ellevia.TCPlaymode playMode, int speed, string bookmark, int flags) { }

    public void SetFrameCallback(IGngMediaStreamerCallback callback, IntPtr userData) { }

    public bool PlaySnippet(ref TGLibDateTime start, ref TGLibDateTime end, uint skipSeconds, int maxRecordCount, int maxTransferSize) => false;

    public bool NextSnippet(uint skipSeconds) => false;

    public void CloseSnippet() { }

    public void Stop() { }

    #endregion
}
