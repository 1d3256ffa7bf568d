using SynoTra.Business.Stream.Models;

namespace SynoTra.Business.Stream
{
  /// <summary>
  /// The client side of a stream: it raises these events when the client opens, steps, resizes or
  /// stops the stream, and the stream source handles them.
  /// </summary>
  public interface IStreamOpenProvider
  {
    delegate bool StreamOpenAvailableHandler(StreamDbFetchParamsWithIdentifier streamDbFetchParams, CancellationToken cancellationToken);
    delegate bool LiveStreamOpenHandler(long mediaChannelIdentifier, bool isGlobalNumber, CancellationToken cancellationToken);
    delegate void StopStream();
    delegate void NextPacket(uint? skipSeconds);
    delegate void SetLiveStreamSize(int width, int height);

    event StreamOpenAvailableHandler StreamOpenAvailableCb;
    event LiveStreamOpenHandler LiveStreamOpenCb;
    event StopStream StopStreamCb;
    event NextPacket NextPacketCb;
    event SetLiveStreamSize SetLiveStreamSizeCb;
  }
}
