/*
 * Streams video frames to a WebSocket client, either as MP4 fragments or as H.26x data with the
 * frame info inserted as SEI, and acts on client control messages. StreamAsync (live) and
 * StreamSnippet (playback) set the play state and hook the connection in InitWebSocket. They then
 * raise an event so a provider can start delivering, and stay in the receive loop until the client
 * closes. Frames arrive through WritePictureAsync, which checks the socket and codec, applies
 * pause and keyframe gating, and sends. Text messages and OnStreamState change the play state,
 * request single frames or end the stream. The connection, play state, frame counter and pending
 * request id are shared by all these paths, so InitWebSocket must run before any frame or state
 * callback.
 */
using System.IO;
using System.Text;
using System.Net.WebSockets;
using System.Text.Json;
using SynoTra.WebSockets;
using SynoTra.Common.Helper;
using Alvezo.Video;
using SynoTra.Business.Stream;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using SynoTra.Business.Stream.Models;

namespace SynoTra.Business.Services
{
    public class WSStreamingService : IStreamingService, IPictureWriter, IStreamOpenProvider
    {
        private readonly ILogger<WSStreamingService> _logger;
        /// <summary>
        /// UseSelroLixMp4Streamer is read here to choose between the native fragmenter and
        /// MP4Stream.
        /// </summary>
        private readonly IOptions<ApplicationOptions> _applicationOptions;

        /// <summary>
        /// Assigned by InitWebSocket; every send and close goes through it.
        /// </summary>
        private WebSocketConnection _webSocketConnection;
        /// <summary>
        /// Created only when MP4 is requested and the option is on; when it stays null,
        /// WritePictureAsync falls back to _mp4.
        /// </summary>
        private GngMediaPlayer.IMP4Stream? _mp4Stream = null;
        private Alvezo.Video.MP4Stream? _mp4 = null;
        private H26xCodec? _h26xCodec;
        private bool _isMP4;

        /// <summary>
        /// Passed to frame and state sends; cancelled on disconnect or when the database closes.
        /// </summary>
        private CancellationTokenSource _cancelStream = new CancellationTokenSource();

        /// <summary>
        /// NoPlay drops frames, StartPlay drops frames until a keyframe and then switches to Play,
        /// and Play sends every frame.
        /// </summary>
        private PauseStreamState _pauseStreamState;
        /// <summary>
        /// Base for fragment timestamps; only StreamSnippet sets it, so StreamAsync keeps the
        /// current value, initially 0.
        /// </summary>
        private ulong _initialTimestamp;

        private FileStream? _dbgFile = null;

        /// <summary>
        /// Codec of the first accepted frame; later frames must match it.
        /// </summary>
        private CodecType _curCodecType = CodecType.Undefined;

        /// <summary>
        /// Counts MP4 fragments; each adds 40 to the timestamp, so with a base of 1000 the
        /// fragments get 1000, 1040, 1080.
        /// </summary>
        private int _frameCtr = 0;
        /// <summary>
        /// TId of the latest JustOneFrame request, echoed in the Stills acknowledgement and the
        /// EndOfStream response.
        /// </summary>
        private long _packetMsgId;

        private int _dbgLevel = 0;

        public WSStreamingService(ILogger<WSStreamingService> logger, IOptions<ApplicationOptions> options)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _applicationOptions = options ?? throw new ArgumentNullException(nameof(options));
		}

        /// <summary>
        /// On NoData the pending single-frame request is answered with EndOfStream; on DbClosed the
        /// socket closes normally and frame sends are cancelled; errors while doing so are
        /// discarded.
        /// </summary>
        public async Task OnStreamState(StreamState state)
        {
            try
            {
                if (state == StreamState.NoData)
                {
                    var resp = new StreamResponse
                    {
                        TId = _packetMsgId,
                        Result = StreamingErrorCode.EndOfStream
                    };

                    await _webSocketConnection.SendAsync(JsonSerializer.Serialize(resp), _cancelStream.Token);
                }
                if (state == StreamState.DbClosed)
                {
                    await _webSocketConnection.CloseAsync(WebSocketCloseStatus.NormalClosure, new StreamingError(StreamingError.Code.DatabaseClosed, "finished").ToString(), CancellationToken.None);
                    _cancelStream.Cancel();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Always returns true, even if closing fails, so ErrorCheck reports "stop" either way; the
        /// reason and info travel in the close description.
        /// </summary>
        private async Task<bool> CloseWebsocket(StreamingError.Code reason, string info, CancellationToken cancellationToken)
        {
            try
            {
                _logger.LogInformation($"CloseWebsocket {reason},{info}");
                await _webSocketConnection.WebSocket.CloseAsync(WebSocketCloseStatus.InternalServerError, new StreamingError(reason, info).ToString(), cancellationToken);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "CloseWebsocket");
            }

            return true;
        }

        /// <summary>
        /// Handlers are added on every call, and _isMP4 decides how WritePictureAsync packages
        /// frames.
        /// </summary>
        private void InitWebSocket(bool mp4, WebSocketConnection websocketConnetion)
        {
            _isMP4 = mp4;
            bool useSelroLixMp4Streamer = _applicationOptions.Value.UseSelroLixMp4Streamer;
            if ((mp4) && useSelroLixMp4Streamer)
            {
                GngMediaPlayer.MP4FragmenterClientDll.CreateGngMP4Streamer(ref _mp4Stream);
            }
            _logger.LogInformation($"useSelroLixMp4Streamer = {useSelroLixMp4Streamer}");


            _webSocketConnection = websocketConnetion;
            _webSocketConnection.OnText += _websocketConnetion_OnText;
            _webSocketConnection.OnDisconnected += _websocketConnetion_OnDisconnected;
        }

        /// <summary>
        /// StartPlay makes playback begin at the first keyframe. Unlike StreamAsync, StopStreamCb
        /// is not raised when the receive loop ends.
        /// </summary>
        public async Task StreamSnippet(WebSocketConnection websocketConnetion, StreamDbFetchParamsWithIdentifier streamDBFetchParams, CancellationToken cancellationToken)
        {
            _initialTimestamp = (ulong)(streamDBFetchParams.InitialMP4TimeStamp ?? 0);
            _pauseStreamState = PauseStreamState.StartPlay;

            InitWebSocket(streamDBFetchParams.Format == StreamingFormat.Mp4, websocketConnetion);

            // Raised synchronously before the receive loop, so the provider is asked to open
            // before any client message is read.
            StreamOpenAvailableCb(streamDBFetchParams, cancellationToken);

            if (_webSocketConnection.WebSocket.State == WebSocketState.Open)
            {
                await _webSocketConnection.ReceiveMessagesUntilCloseAsync();
            }
        }

        public async Task StreamAsync(WebSocketConnection websocketConnetion, StreamOpenParams streamOpen, CancellationToken cancellationToken)
        {
            // A live stream that is not paused starts in Play, without waiting for a keyframe.
            _pauseStreamState = (streamOpen.Pause ? PauseStreamState.NoPlay : PauseStreamState.Play);

            InitWebSocket(streamOpen.Format == StreamingFormat.Mp4, websocketConnetion);

            // A non-numeric identifier leaves mediaChannelId at 0, and LiveStreamOpenCb is still
            // raised with it.
            long.TryParse(streamOpen.MediaChannelIdentifier, out long mediaChannelId);
            
            LiveStreamOpenCb(mediaChannelId, streamOpen.IsGlobalNumber, cancellationToken);

            _logger.LogInformation("ReceiveMessagesUntilCloseAsync");

            if (_webSocketConnection.WebSocket.State == WebSocketState.Open)
            {
                await _webSocketConnection.ReceiveMessagesUntilCloseAsync();
            }

            _logger.LogInformation("ReceiveMessagesUntilCloseAsync DONE");

            // Once the client has closed, the provider is told to stop delivering frames.
            StopStreamCb();
        }

        /// <summary>
        /// Returns true when streaming must stop: the socket already has a close status, the codec
        /// is None, or it differs from the first frame's codec, e.g. H.264 followed by H.265 closes
        /// with CodecChanged.
        /// </summary>
        private async Task<bool> ErrorCheck(Frame frame)
        {
            if (_webSocketConnection.WebSocket.CloseStatus != null)
            {
                return await CloseWebsocket(StreamingError.Code.SocketClosed, "socket closed", _cancelStream.Token);
            }

            if (frame.Info.CodecType == CodecType.None)
            {
                return await CloseWebsocket(StreamingError.Code.NotSupported, "JPEG not supported", _cancelStream.Token);
            }

            if ((_curCodecType != CodecType.Undefined) && (frame.Info.CodecType != _curCodecType))
            {
                return await CloseWebsocket(StreamingError.Code.CodecChanged, "", _cancelStream.Token);
            }

            // Reached only when the checks pass, so the first frame fixes the codec.
            _curCodecType = frame.Info.CodecType;

            return false;
        }

        public async Task WritePictureAsync(Frame frame)
        {
            if (await ErrorCheck(frame))
            {
                StopStreamCb();
                return;
            }

            // Paused frames are still checked above, so codec tracking and close detection
            // continue while paused.
            if (_pauseStreamState == PauseStreamState.NoPlay)
            {
                return;
            }

            if (_pauseStreamState == PauseStreamState.StartPlay)
            {
                if (!frame.Info.KeyFrame)
                {
                    return;                     // Wait for key frame
                }
                _pauseStreamState = PauseStreamState.Play;
            }

            // Builds a small JSON object with the frame time, plus the bookmark when there is one;
            // it travels inside the fragment or SEI.
            var dtStr = JsonSerializer.Serialize(frame.Info.DateTime);
            var info = frame.Info.Bookmark == string.Empty ? $"{{ \"dateTime\": {dtStr} }}" : $"{{ \"dateTime\": {dtStr}, \"bookmark\":\"{frame.Info.Bookmark}\"}}";

            if (_isMP4)
            {
                if (_mp4Stream != null)
                {
                    var size = 0;
                    // The frame bytes are pinned so the native fragmenter can read them by
                    // address; it returns the fragment size, and the fragment is then copied into
                    // a managed array.
                    unsafe
                    {
                        fixed (byte* data = frame.Data.Span)
                        {
                            size = (int)_mp4Stream.CreateFragment((nint)data, frame.Data.Length, (long)_initialTimestamp + (_frameCtr++) * 40L, info, info.Length);
                        }
                    }
                    var myData = new byte[size];
                    _mp4Stream.CopyTo(myData, size);

                    await _webSocketConnection.SendAsync(myData, _cancelStream.Token);
                    _dbgFile?.WriteAsync(myData, 0, size);
                }
                else
                {
                    // The codec is detected once, from the first frame, and fixes the MP4Stream
                    // for the rest of the stream.
                    if (_mp4 == null)
                    {
                        H26xCodec codecType = H26x.TryGetCodec(frame.Data.Span);
                        _mp4 = new MP4Stream(codecType, 1);
                    }

                    // The fragment duration of 40 matches the timestamp step, so consecutive
                    // fragments line up.
                    _mp4.BuildFragment(frame.Data.Span, frame.Info.DateTime, (long)_initialTimestamp + (_frameCtr++) * 40L, 40, info, false);

                    var buffer = _mp4.Buffer;

                    // _frameCtr was just incremented, so this runs only after the first fragment:
                    // it logs its first 36 bytes, bytes 0–3 reversed as an Int32, and bytes 4–7
                    // and 32–35 as UTF-8 text.
                    if (_frameCtr == 1)
                    {
                        var dbgBuf = buffer.Slice(0, 36).ToArray();
                        var keyframe = dbgBuf.Take(4).Reverse().ToArray();
                        var gop = dbgBuf.Skip(4).Take(4).ToArray();
                        var iframe = dbgBuf.Skip(32).Take(4).ToArray();
                        _logger.LogInformation($"FirstFrame:{BitConverter.ToString(dbgBuf)}");
                        _logger.LogInformation($"FirstFrame [{BitConverter.ToInt32(keyframe)}]:{Encoding.UTF8.GetString(gop)}{Encoding.UTF8.GetString(iframe)}");
                    }

                    await _webSocketConnection.SendAsync(buffer, _cancelStream.Token);
                    if (_dbgFile != null)
                    {
                        byte[] b = buffer.ToArray();
                        await _dbgFile.WriteAsync(b, 0, b.Length);
                    }
                }
            }
            else
            {
                // Like the Mp4 branch, the codec is detected once, from the first frame.
                var h26xCodec = _h26xCodec ??= H26x.TryGetCodec(frame.Data.Span);

                // When insertion fails, the frame is not sent.
                if (H26xSEI.TryInsert(h26xCodec, frame.Data.Span, info, out byte[] content))
                {
                    await _webSocketConnection.SendAsync(content, _cancelStream.Token);
                }
            }

            // A Stills frame answers the pending JustOneFrame request, using its stored TId.
            if ((frame.Info.Flags & Flags.Stills) > 0)
            {
                var resp = new StreamResponse
                {
                    TId = _packetMsgId,
                    Result = StreamingErrorCode.NoError
                };
                await _webSocketConnection.SendAsync(JsonSerializer.Serialize(resp), _cancelStream.Token);

            }
        }
        
        /// <summary>
        /// Stops the provider and cancels pending frame sends once the client disconnects.
        /// </summary>
        private void _websocketConnetion_OnDisconnected(object sender, EventArgs e)
        {
            StopStreamCb();
            _cancelStream.Cancel();
        }

        /// <summary>
        /// The response echoes the request's TId; it stays 0 if parsing fails before TId is read.
        /// </summary>
        private async void _websocketConnetion_OnText(object sender, string message)
        {
            var resp = new StreamResponse
            {
                TId = 0,
                Result = StreamingErrorCode.NoError
            };

            try
            {
                var opts = new JsonSerializerOptions();
                StreamMessage? msg = JsonSerializer.Deserialize<StreamMessage>(message, opts);

                resp.TId = msg.TId;

                if (_dbgLevel > 0)
                {
                    System.Console.WriteLine(msg);
                }

                // A resolution change is forwarded only when a handler is attached.
                if (msg.SetLiveStreamResolution != null && SetLiveStreamSizeCb != null)
                {
                    SetLiveStreamSizeCb(msg.SetLiveStreamResolution.Width, msg.SetLiveStreamResolution.Height);
                }

                if (msg.Playmode != null)
                {
                    // No immediate reply: WritePictureAsync answers on the Stills frame, or
                    // OnStreamState answers with EndOfStream.
                    if (msg.Playmode == StreamingPlaymode.JustOneFrame)
                    {
                        _packetMsgId = msg.TId;
                        NextPacketCb(msg.SkipSeconds);
                        return;
                    }
                    // Normal resumes playback and every other mode pauses; the change is
                    // acknowledged at once.
                    _pauseStreamState = (msg.Playmode == StreamingPlaymode.Normal ? PauseStreamState.Play : PauseStreamState.NoPlay);
                    await _webSocketConnection.SendAsync(JsonSerializer.Serialize(resp), CancellationToken.None);
                }
                else
                {
                    // no relevant messages, ignoring
                }
            }
            catch (Exception)
            {
                // Any exception while parsing or handling produces an InvalidMessage reply; a
                // failed reply is only logged.
                resp.Result = StreamingErrorCode.InvalidMessage;
                try
                {
                    await _webSocketConnection.SendAsync(JsonSerializer.Serialize(resp), CancellationToken.None);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "_websocketConnetion_OnText");
                }
            }
        }

        /// <summary>
        /// A level above 0 makes the text handler print each parsed message to the console.
        /// </summary>
        public void SetDebug(int dbgLevel)
        {
            _dbgLevel = dbgLevel;
        }

        /// <summary>
        /// Raised to drive the frame provider: open playback or live, stop, fetch a single packet,
        /// or change live resolution.
        /// </summary>
        public event IStreamOpenProvider.StreamOpenAvailableHandler StreamOpenAvailableCb;
        public event IStreamOpenProvider.LiveStreamOpenHandler LiveStreamOpenCb;
        public event IStreamOpenProvider.StopStream StopStreamCb;
        public event IStreamOpenProvider.NextPacket NextPacketCb;
        public event IStreamOpenProvider.SetLiveStreamSize SetLiveStreamSizeCb;
    }
}
