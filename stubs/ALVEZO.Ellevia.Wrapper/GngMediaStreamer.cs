// Stand-in for the server SDK's media streamer (ALVEZO.Ellevia, ALVEZO.Ellevia.Wrapper.Media,
// GngMediaPlayer): the interfaces a media channel stream offers and calls back, and the headers it
// hands over. There is no server behind it: opening a channel or an MP4 streamer throws.
using System;
using GLibNET.Utils;

namespace ALVEZO.Ellevia
{
    public enum OutputFormatFlag
    {
        JPEG = 1, JPG_FORMAT = 1,
    }

    public enum GngVideoSubClass
    {
        gvscDVideo = 1,
        gvscDVideo2 = 2,
        gvscMJPEG = 3,
        gvscVLVideo = 4,
        gvscEPZS = 5,
        gvscEPZSColor = 6,
        gvscH264 = 8,
        gvscH264Ex = 9,
    }

    public class TMediaHdr
    {
        public int SubClass { get; set; }
        public TGLibDateTime SystemTime { get; set; }
    }

    public class TVideoHdr
    {
        public ushort HSize { get; set; }
        public ushort VSize { get; set; }
        public int DifferentialType { get; set; }
        public long TimeStamp { get; set; }
    }

    public class TFrameInfo
    {
        public uint SrcWidth { get; set; }
        public uint SrcHeight { get; set; }
        public long RefId { get; set; }
        public long SampleId { get; set; }
        public uint Flags { get; set; }
    }

    public class TSinglePicParams
    {
        public bool AsJpg { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public bool ScaleInt { get; set; }
        public bool ScaleMinimumRequestedResolution { get; set; }
    }

    public interface IGngMediaStreamerCallback
    {
        void OnFrame(long MediaChannelId, TMediaHdr mediaHdr, TVideoHdr videoHdr, IntPtr data, int dataSize, TFrameInfo frameInfo);
        void OnStreamState(global::Ellevia.StreamState s);
    }

    public interface IGngMediaStreamerCallbackEx : IGngMediaStreamerCallback
    {
        void OnFrameFetched(long MediaChannelId, TMediaHdr mediaHdr, TVideoHdr videoHdr);
    }

    /// <summary>The stream of one media channel.</summary>
    public interface IGngMediaStreamer
    {
        int PeekLiveIFrame(TSinglePicParams p, IGngMediaStreamerCallbackEx callback, int timeout);
        void PeekSingleFrame(ref TGLibDateTime tStart, IGngMediaStreamerCallbackEx cb, int timeout);
        void SetOutputFormat(OutputFormatFlag flag);
        void SetSize(int width, int height);
        void SetLiveStreamSize(int width, int height);
        void SetPlayMode(global::Ellevia.TCPlaymode playMode, int speed, string bookmark, int flags);
        void SetFrameCallback(IGngMediaStreamerCallback callback, IntPtr userData);
        bool PlaySnippet(ref TGLibDateTime start, ref TGLibDateTime end, uint skipSeconds, int maxRecordCount, int maxTransferSize);
        bool NextSnippet(uint skipSeconds);
        void CloseSnippet();
        void Stop();
    }

    public static class GngMediaStreamerInterface
    {
        /// <summary>Opens a channel's stream on the server; with no server behind the stand-in it throws.</summary>
        public static void CreateGngMediaStreamerObject(ref IGngMediaStreamer streamer, nint connectionHandle, long mediaChannelId) =>
            throw ALVEZO.Ellevia.Wrapper.DBI.GngServer.NotConnected();
    }
}

namespace ALVEZO.Ellevia.Wrapper.Media
{
    internal static class NamespaceAnchor { }
}

namespace GngMediaPlayer
{
    public interface IMP4Stream
    {
        long CreateFragment(nint data, int dataLength, long timestamp, string info, int infoLength);
        void CopyTo(byte[] buffer, int size);
    }

    public static class MP4FragmenterClientDll
    {
        /// <summary>The native MP4 fragmenter library; not present, so it throws.</summary>
        public static void CreateGngMP4Streamer(ref IMP4Stream stream) =>
            throw new NotSupportedException("The native MP4 fragmenter is not available (stand-in).");
    }
}
