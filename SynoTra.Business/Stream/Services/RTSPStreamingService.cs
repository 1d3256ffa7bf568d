using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;
using SynoTra.Business.Options;
using SynoTra.Business.Services;
using SynoTra.Business.Stream.Interfaces;
using SynoTra.Business.Stream.Models;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace SynoTra.Business.Stream.Services
{
  /// <summary>
  /// One RTSP client (RFC 2326) with RTP interleaved in its TCP connection. DESCRIBE opens the live
  /// stream of the media channel named by the URL (rtsp://host:port/{id}, ?globalnumber=true for a
  /// global number), or plays the file of a Streaming:Files channel when AllowFileStreaming is set;
  /// SETUP, PLAY, PAUSE and TEARDOWN drive it. Frames go out as H.264 (RFC 6184) or
  /// H.265 (RFC 7798) RTP packets. Requests need Basic authentication of a server user.
  /// </summary>
  public class RTSPStreamingService : IPictureWriter, IStreamOpenProvider, IMediaStatisticProvider
  {
    private const int MaxPayload = 1400;
    private const int PayloadType = 96;

    private readonly ILogger _logger;
    private readonly IAuthenticate _authenticator;
    private readonly IFileMediaChannelService _fileChannels;
    private readonly IOptions<StreamingOptions> _streamingOptions;
    private FileChannelOpener? _fileChannel;
    private readonly MediaStreamStatisticService _statistic = new("RTSP");
    private readonly SemaphoreSlim _sendLock = new(1, 1);
    private readonly TaskCompletionSource<Frame> _firstKeyFrame = new(TaskCreationOptions.RunContinuationsAsynchronously);
    private readonly TaskCompletionSource _play = new(TaskCreationOptions.RunContinuationsAsynchronously);
    private readonly uint _ssrc = (uint)Random.Shared.Next();
    private readonly string _session = Random.Shared.NextInt64().ToString("X");
    private System.IO.Stream? _stream;
    private bool _playing;
    private bool _sentKeyFrame;
    private byte _channel;
    private ushort _sequence;

    public RTSPStreamingService(ILogger logger, RTSPAuthenticator authenticator, IFileMediaChannelService fileChannels, IOptions<StreamingOptions> streamingOptions)
    {
      _logger = logger ?? throw new ArgumentNullException(nameof(logger));
      _authenticator = authenticator ?? throw new ArgumentNullException(nameof(authenticator));
      _fileChannels = fileChannels ?? throw new ArgumentNullException(nameof(fileChannels));
      _streamingOptions = streamingOptions ?? throw new ArgumentNullException(nameof(streamingOptions));
    }

    public event IStreamOpenProvider.StreamOpenAvailableHandler StreamOpenAvailableCb;
    public event IStreamOpenProvider.LiveStreamOpenHandler LiveStreamOpenCb;
    public event IStreamOpenProvider.StopStream StopStreamCb;
    public event IStreamOpenProvider.NextPacket NextPacketCb;
    public event IStreamOpenProvider.SetLiveStreamSize SetLiveStreamSizeCb;

    public MediaStreamStatistic GetMediaStatistics() => _statistic;

    /// <summary>
    /// Serves the client until it tears down or disconnects. stream: the connection to use
    /// instead of the client's network stream (e.g. TLS); null for the network stream.
    /// </summary>
    public async Task HandleRtspClientAsync(TcpClient client, System.IO.Stream? stream, CancellationToken cancellationToken)
    {
      using var _ = client;
      _stream = stream ?? client.GetStream();
      _statistic.User = new ConnectedUser { User = "rtsp", RemoteIpAddress = client.Client.RemoteEndPoint?.ToString() ?? string.Empty };
      var input = new BufferedStream(_stream);
      var authorized = false;
      var opened = false;
      try
      {
        while (await ReadRequestAsync(input, cancellationToken) is { } request)
        {
          var (method, url, headers) = request;
          var cseq = headers.GetValueOrDefault("cseq", "0");
          if (method != "OPTIONS" && !(authorized = authorized || IsAuthorized(headers)))
          {
            await ReplyAsync(cseq, "401 Unauthorized", "WWW-Authenticate: Basic realm=\"SynoTra\"\r\n", cancellationToken);
            continue;
          }
          switch (method)
          {
            case "OPTIONS":
              await ReplyAsync(cseq, "200 OK", "Public: OPTIONS, DESCRIBE, SETUP, PLAY, PAUSE, TEARDOWN\r\n", cancellationToken);
              break;
            case "DESCRIBE":
              var frame = opened || (opened = Open(url, cancellationToken)) ? await WaitForKeyFrameAsync(cancellationToken) : null;
              if (frame == null)
              {
                await ReplyAsync(cseq, "404 Not Found", "", cancellationToken);
                break;
              }
              var sdp = Sdp(frame);
              await ReplyAsync(cseq, "200 OK", $"Content-Base: {url.TrimEnd('/')}/\r\nContent-Type: application/sdp\r\nContent-Length: {sdp.Length}\r\n", cancellationToken, sdp);
              break;
            case "SETUP":
              var transport = headers.GetValueOrDefault("transport", "");
              var interleaved = transport.Split(';').FirstOrDefault(p => p.StartsWith("interleaved="));
              if (!transport.Contains("TCP") || interleaved == null)
              {
                await ReplyAsync(cseq, "461 Unsupported Transport", "", cancellationToken);
                break;
              }
              _channel = byte.Parse(interleaved["interleaved=".Length..].Split('-')[0]);
              await ReplyAsync(cseq, "200 OK", $"Transport: RTP/AVP/TCP;unicast;{interleaved}\r\nSession: {_session}\r\n", cancellationToken);
              break;
            case "PLAY":
              _playing = true;
              await ReplyAsync(cseq, "200 OK", $"Session: {_session}\r\nRange: npt=0.000-\r\n", cancellationToken);
              _play.TrySetResult();
              break;
            case "PAUSE":
              _playing = false;
              await ReplyAsync(cseq, "200 OK", $"Session: {_session}\r\n", cancellationToken);
              break;
            case "TEARDOWN":
              await ReplyAsync(cseq, "200 OK", $"Session: {_session}\r\n", cancellationToken);
              return;
            default:
              await ReplyAsync(cseq, "501 Not Implemented", "", cancellationToken);
              break;
          }
        }
      }
      catch (Exception ex) when (ex is IOException or OperationCanceledException or ObjectDisposedException)
      {
        _logger.LogInformation("RTSP client {Client} gone: {Message}", _statistic.User.RemoteIpAddress, ex.Message);
      }
      finally
      {
        _playing = false;
        _play.TrySetResult();
        if (opened)
          StopStreamCb?.Invoke();
        _fileChannel?.Stop();
      }
    }

    public async Task WritePictureAsync(Frame frame)
    {
      // The SDP is built from this frame later, so it keeps a copy of the data.
      if (frame.Info.KeyFrame)
        _firstKeyFrame.TrySetResult(new Frame { Info = frame.Info, Data = frame.Data.ToArray() });
      // A file plays from its first picture at PLAY: its playback waits here until then.
      if (_fileChannel != null)
        await _play.Task;
      if (!_playing || (!_sentKeyFrame && !frame.Info.KeyFrame) || frame.Info.CodecType is not (CodecType.H264 or CodecType.H265))
        return;
      _sentKeyFrame = true;
      _statistic.Channel = frame.Info.MediaChannelId;
      _statistic.CodecType = frame.Info.CodecType;
      _statistic.SrcWidth = _statistic.Width = (uint)frame.Info.Width;
      _statistic.SrcHeight = _statistic.Height = (uint)frame.Info.Height;
      _statistic.Update(frame.Data.Length, frame.Info.KeyFrame);

      var timestamp = (uint)(frame.Info.Timestamp * 90);
      var nals = NalUnits(frame.Data);
      await _sendLock.WaitAsync();
      try
      {
        for (var i = 0; i < nals.Count; i++)
          await SendNalAsync(nals[i], frame.Info.CodecType == CodecType.H265, timestamp, i == nals.Count - 1);
      }
      catch (Exception ex) when (ex is IOException or ObjectDisposedException)
      {
        _playing = false;
      }
      finally
      {
        _sendLock.Release();
      }
    }

    public Task OnStreamState(StreamState state)
    {
      _logger.LogInformation("RTSP stream state {State}", state);
      return Task.CompletedTask;
    }

    private bool Open(string url, CancellationToken cancellationToken)
    {
      var uri = new Uri(url);
      var globalNumber = uri.Query.Contains("globalnumber=true", StringComparison.OrdinalIgnoreCase);
      if (!long.TryParse(uri.AbsolutePath.Trim('/').Split('/')[0], out var mediaChannel))
        return false;
      var file = _streamingOptions.Value.AllowFileStreaming && !globalNumber ? _fileChannels.IsMediaChannel(mediaChannel) : null;
      if (file != null)
      {
        _fileChannel = new FileChannelOpener();
        _ = new FileSourceStreamingService(_logger, this, _fileChannel, _streamingOptions);
        return _fileChannel.Open(file.CameraHost, cancellationToken);
      }
      try
      {
        return LiveStreamOpenCb?.Invoke(mediaChannel, globalNumber, cancellationToken) ?? false;
      }
      catch (HttpRequestException ex)
      {
        _logger.LogWarning("RTSP open of {Url} failed: {Message}", url, ex.Message);
        return false;
      }
    }

    private async Task<Frame?> WaitForKeyFrameAsync(CancellationToken cancellationToken)
    {
      var done = await Task.WhenAny(_firstKeyFrame.Task, Task.Delay(TimeSpan.FromSeconds(10), cancellationToken));
      return done == _firstKeyFrame.Task ? _firstKeyFrame.Task.Result : null;
    }

    private bool IsAuthorized(Dictionary<string, string> headers)
    {
      var authorization = headers.GetValueOrDefault("authorization", "");
      if (!authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
        return false;
      var credentials = Encoding.UTF8.GetString(Convert.FromBase64String(authorization[6..].Trim())).Split(':', 2);
      return credentials.Length == 2 && _authenticator.VerifyUser(credentials[0], credentials[1]);
    }

    private static string Sdp(Frame frame)
    {
      var h265 = frame.Info.CodecType == CodecType.H265;
      string ParameterSet(int type) => NalUnits(frame.Data).Where(n => NalType(n.Span, h265) == type).Select(n => Convert.ToBase64String(n.Span)).FirstOrDefault() ?? "";
      var fmtp = h265 ? $"sprop-vps={ParameterSet((int)Alvezo.Video.H265.NUT.VPS)};sprop-sps={ParameterSet((int)Alvezo.Video.H265.NUT.SPS)};sprop-pps={ParameterSet((int)Alvezo.Video.H265.NUT.PPS)}"
        : $"packetization-mode=1;sprop-parameter-sets={ParameterSet((int)H264NRI.SPS)},{ParameterSet((int)H264NRI.PPS)}";
      return "v=0\r\no=- 0 0 IN IP4 0.0.0.0\r\ns=SynoTra\r\nt=0 0\r\n" +
        $"m=video 0 RTP/AVP {PayloadType}\r\na=rtpmap:{PayloadType} {(h265 ? "H265" : "H264")}/90000\r\n" +
        $"a=fmtp:{PayloadType} {fmtp}\r\na=control:track0\r\n";
    }

    private static int NalType(ReadOnlySpan<byte> nal, bool h265) => h265 ? (nal[0] >> 1) & (int)Alvezo.Video.H265.NUT.NUT_MASK : nal[0] & (int)Alvezo.Video.H264.NUT.Mask;

    /// <summary>
    /// The NAL units of an Annex B frame, without their start codes.
    /// </summary>
    private static List<ReadOnlyMemory<byte>> NalUnits(ReadOnlyMemory<byte> data)
    {
      var span = data.Span;
      var starts = new List<int>();
      for (var i = 0; i + 2 < span.Length; i++)
      {
        if (span[i] == 0 && span[i + 1] == 0 && span[i + 2] == 1)
        {
          starts.Add(i + 3);
          i += 2;
        }
      }
      var nals = new List<ReadOnlyMemory<byte>>();
      for (var n = 0; n < starts.Count; n++)
      {
        var end = n + 1 < starts.Count ? starts[n + 1] - 3 : span.Length;
        while (end > starts[n] && span[end - 1] == 0)
          end--;
        if (end > starts[n])
          nals.Add(data[starts[n]..end]);
      }
      return nals;
    }

    /// <summary>
    /// A NAL unit that fits goes in one packet; a bigger one in fragmentation units (FU-A type 28
    /// for H.264, FU type 49 for H.265). The marker bit ends the frame.
    /// </summary>
    private async Task SendNalAsync(ReadOnlyMemory<byte> nal, bool h265, uint timestamp, bool lastOfFrame)
    {
      if (nal.Length <= MaxPayload)
      {
        await SendRtpAsync(ReadOnlyMemory<byte>.Empty, nal, timestamp, lastOfFrame);
        return;
      }
      var headerLength = h265 ? 2 : 1;
      var first = nal.Span[0];
      var fuHeader = h265 ? new byte[] { (byte)((first & 0x81) | (49 << 1)), nal.Span[1], 0 } : new byte[] { (byte)((first & 0xE0) | 28), 0 };
      var type = (byte)NalType(nal.Span, h265);
      for (var offset = headerLength; offset < nal.Length; offset += MaxPayload)
      {
        var length = Math.Min(MaxPayload, nal.Length - offset);
        var end = offset + length == nal.Length;
        fuHeader[^1] = (byte)((offset == headerLength ? 0x80 : 0) | (end ? 0x40 : 0) | type);
        await SendRtpAsync(fuHeader.ToArray(), nal.Slice(offset, length), timestamp, end && lastOfFrame);
      }
    }

    private async Task SendRtpAsync(ReadOnlyMemory<byte> prefix, ReadOnlyMemory<byte> payload, uint timestamp, bool marker)
    {
      var packet = new byte[4 + 12 + prefix.Length + payload.Length];
      packet[0] = (byte)'$';
      packet[1] = _channel;
      BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)(packet.Length - 4));
      packet[4] = 0x80;
      packet[5] = (byte)((marker ? 0x80 : 0) | PayloadType);
      BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(6), _sequence++);
      BinaryPrimitives.WriteUInt32BigEndian(packet.AsSpan(8), timestamp);
      BinaryPrimitives.WriteUInt32BigEndian(packet.AsSpan(12), _ssrc);
      prefix.CopyTo(packet.AsMemory(16));
      payload.CopyTo(packet.AsMemory(16 + prefix.Length));
      await _stream!.WriteAsync(packet);
    }

    private async Task ReplyAsync(string cseq, string status, string headers, CancellationToken cancellationToken, string body = "")
    {
      var reply = Encoding.ASCII.GetBytes($"RTSP/1.0 {status}\r\nCSeq: {cseq}\r\n{headers}\r\n{body}");
      await _sendLock.WaitAsync(cancellationToken);
      try
      {
        await _stream!.WriteAsync(reply, cancellationToken);
      }
      finally
      {
        _sendLock.Release();
      }
    }

    /// <summary>
    /// The next request (method, URL, headers with lower-case names); interleaved packets the
    /// client sends (RTCP reports) are skipped. Null when the client closed the connection.
    /// </summary>
    private static async Task<(string Method, string Url, Dictionary<string, string> Headers)?> ReadRequestAsync(System.IO.Stream input, CancellationToken cancellationToken)
    {
      var one = new byte[1];
      var text = new StringBuilder();
      while (!text.ToString().EndsWith("\r\n\r\n"))
      {
        if (await input.ReadAsync(one, cancellationToken) == 0)
          return null;
        if (text.Length == 0 && one[0] == '$')
        {
          var header = new byte[3];
          await input.ReadExactlyAsync(header, cancellationToken);
          await input.ReadExactlyAsync(new byte[BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(1))], cancellationToken);
          continue;
        }
        if (text.Length > 0 || one[0] != '\r' && one[0] != '\n')
          text.Append((char)one[0]);
      }
      var lines = text.ToString().Split("\r\n", StringSplitOptions.RemoveEmptyEntries);
      var requestLine = lines[0].Split(' ');
      var headers = lines.Skip(1).Select(l => l.Split(':', 2)).Where(p => p.Length == 2)
        .GroupBy(p => p[0].Trim().ToLowerInvariant()).ToDictionary(g => g.Key, g => g.First()[1].Trim());
      if (int.TryParse(headers.GetValueOrDefault("content-length"), out var length) && length > 0)
        await input.ReadExactlyAsync(new byte[length], cancellationToken);
      return (requestLine[0], requestLine.Length > 1 ? requestLine[1] : "", headers);
    }

    /// <summary>
    /// Opens and stops the file source of a file channel apart from the live source, which
    /// listens to this service's own events.
    /// </summary>
    private sealed class FileChannelOpener : IStreamOpenProvider
    {
      public event IStreamOpenProvider.StreamOpenAvailableHandler StreamOpenAvailableCb;
      public event IStreamOpenProvider.StopStream StopStreamCb;
      public event IStreamOpenProvider.LiveStreamOpenHandler LiveStreamOpenCb { add { } remove { } }
      public event IStreamOpenProvider.NextPacket NextPacketCb { add { } remove { } }
      public event IStreamOpenProvider.SetLiveStreamSize SetLiveStreamSizeCb { add { } remove { } }

      public bool Open(string file, CancellationToken cancellationToken) =>
        StreamOpenAvailableCb?.Invoke(new StreamDbFetchParamsWithIdentifier { MediaChannelIdentifier = file }, cancellationToken) ?? false;

      public void Stop() => StopStreamCb?.Invoke();
    }
  }
}
