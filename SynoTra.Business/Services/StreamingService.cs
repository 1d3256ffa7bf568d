/*
 * Connects a per-connection stream request source to a media streamer and forwards decoded frame
 * data to a picture writer. Open callbacks release any current streamer, resolve the channel id,
 * open the channel and register this object for frames, either as a live stream or as database
 * playback. Database playback runs on a background worker that plays a snippet and then pulls
 * further snippets, either continuously or once per next-packet command queued through a small
 * channel. The shared lock and the _streamer field let the worker notice when a stop or reopen
 * callback has replaced the streamer, and those callbacks cancel the worker token before releasing
 * it. The second class keeps statistic providers under increasing ids and sums their figures into
 * one snapshot.
 */
using Business.Stream.Helper;
using Ellevia.GSharedUtilitiesNET;
using ALVEZO.Ellevia;
using ALVEZO.Ellevia.Wrapper.DBI;
using GLibNET.Utils;
using SynoTra.Business.Core;
using SynoTra.Business.Helper;
using SynoTra.Business.Options;
using SynoTra.Business.Stream;
using SynoTra.Business.Stream.Models;
using SynoTra.Business.Stream.Services;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;

namespace SynoTra.Business.Services
{
    public class StreamingService : IGngMediaStreamerCallback, IMediaStatisticProvider, IDisposable
    {
        /// <summary>
        /// Taken by the worker and by the stop and database-open callbacks around every use of
        /// _streamer, so the worker can compare its captured streamer with the current one.
        /// </summary>
        private readonly object _lock = new();
        private readonly DelayHelper _delayHelper;
        private readonly IServerConnection _serverConnection;
        private readonly IOptions<StreamingOptions> _streamingOptions;
        private IGngMediaStreamer? _streamer;
        private StreamingMode _currentStreamingMode;
        private readonly ILogger _logger;
        /// <summary>
        /// Per-connection figures are filled by OnFrame and exposed live through
        /// GetMediaStatistics.
        /// </summary>
        private Services.MediaStreamStatisticService _statistic = new("WS");

        public StreamingService(ILogger logger, IPictureWriter writer, IStreamOpenProvider streamOpenProvider, IServerConnection serverConnection, ConnectedUser user, IOptions<StreamingOptions> streamingOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _writer = writer ?? throw new ArgumentNullException(nameof(writer));
            _serverConnection = serverConnection ?? throw new ArgumentNullException(nameof(serverConnection));
            _streamingOptions = streamingOptions ?? throw new ArgumentNullException(nameof(streamingOptions));
            // Built from the maximum-gap and gap-recover option values; OnFrame uses it only when
            // the frame delay is -1.
            _delayHelper = new DelayHelper((long)_streamingOptions.Value.DBPlaybackMaximumGapMs, (long)_streamingOptions.Value.DBPlaybackGapRecoverMs);
            // The provider drives this service only through these events, so every open, stop,
            // resize and next-packet request arrives as a callback.
            streamOpenProvider.StreamOpenAvailableCb += StreamOpenProvider_StreamOpenAvailableCb;
            streamOpenProvider.LiveStreamOpenCb += StreamOpenProvider_LiveStreamOpenCb;
            streamOpenProvider.SetLiveStreamSizeCb += StreamOpenProvider_SetLiveStreamSizeCb;
            streamOpenProvider.StopStreamCb += StreamOpenProvider_StopStreamCb;
            streamOpenProvider.NextPacketCb += StreamOpenProvider_NextPacketCb;
            _statistic.User = user;
            _logger.LogInformation("new streamingservice user:" + user.User + " remote:" + user.RemoteIpAddress);
        }

        private void StreamOpenProvider_SetLiveStreamSizeCb(int width, int height)
        {
            Console.WriteLine(@$"SetLiveStreamSizeCb {width}x{height}");
            _streamer?.SetLiveStreamSize(width, height);
        }

        /// <summary>
        /// Non-global ids are returned as they are; global numbers are looked up in the server
        /// setup and mapped. For example, global number 5 matching one channel whose MappedID is 12
        /// returns 12, no match gives a 404 error and two or more matches a 409 error.
        /// </summary>
        public long TryGetMediaChannelIdentifier(bool isGlobalNumber, long mediaChannelIdentifier)
        {
            if (!isGlobalNumber)
            {
                return mediaChannelIdentifier;
            }
            var mappedID = _serverConnection.GetSetup().MediaChannels.Where(x => x.GlobalNumber == mediaChannelIdentifier);
            if ((mappedID == null) || (mappedID.Count() < 1))
            {
                throw new HttpRequestException("MediaChannel not found", null, HttpStatusCode.NotFound);
            }
            if (mappedID.Count() > 1)
            {
                throw new HttpRequestException("GlobalNumber Ambigious", null, HttpStatusCode.Conflict);
            }

            return mappedID.First().MappedID;
        }

        /// <summary>
        /// long.Parse throws for non-numeric or out-of-range text before any lookup happens.
        /// </summary>
        public long TryGetMediaChannelIdentifier(bool isGlobalNumber, string mediaChannelIdentifier)
        {
            return TryGetMediaChannelIdentifier(isGlobalNumber, long.Parse(mediaChannelIdentifier));
        }

        /// <summary>
        /// Returns the mapped id as text for global numbers and the identifier string untouched
        /// otherwise.
        /// </summary>
        public string TryGetMediaChannelIdentifier(StreamDbFetchParamsWithIdentifier streamOpen)
        {
            if (streamOpen.IsGlobalNumber)
            {
                return TryGetMediaChannelIdentifier(true, streamOpen.MediaChannelIdentifier).ToString();
            }
            return streamOpen.MediaChannelIdentifier;
        }

        private void StreamOpenProvider_StopStreamCb()
        {
            // Cancelled before taking the lock so a worker waiting on the next-packet channel
            // wakes, and its checks under the lock see the streamer replaced.
            _playerCts?.Cancel();
            lock (_lock)
            {
                if (_streamer != null)
                {
                    _logger.LogInformation("stopping stream user:" + _statistic.User.User + " remote:" + _statistic.User.RemoteIpAddress);
                    // Play mode is switched back to live-and-events before the streamer is stopped
                    // and released.
                    _streamer.SetPlayMode(Ellevia.TCPlaymode.pmLiveAndEvents, 0, "", 0);
                    _streamer.Stop();

                    // The field is cleared atomically and the taken reference released once, so a
                    // second stop only logs the already-closed message.
                    var streamer = Interlocked.Exchange(ref _streamer, null);

                    if (streamer != null)
                    {
                        streamer.ReleaseComObject();
                        _streamer = null;
                    }
                }
                else
                {
                    _logger.LogInformation("already closed stream user:" + _statistic.User.User + " remote:" + _statistic.User.RemoteIpAddress);
                }
            }
        }

        /// <summary>
        /// Shared by NextPacketCb and the worker; the value last set applies to the next snippet.
        /// </summary>
        private uint _skipInSeconds;
        private Task? player;
        private CancellationTokenSource? _playerCts;
        /// <summary>
        /// Holds at most four pending next-packet commands and drops the oldest when full, so a
        /// burst of requests cannot pile up behind a slow worker.
        /// </summary>
        private readonly System.Threading.Channels.Channel<long> _nextPacketChannel =
            System.Threading.Channels.Channel.CreateBounded<long>(new BoundedChannelOptions(4)
            {
                FullMode = BoundedChannelFullMode.DropOldest,
                SingleReader = true,
                SingleWriter = true
            });

        /// <summary>
        /// A null argument keeps the previous step. The written value is only a wake-up signal: the
        /// worker discards it and reads _skipInSeconds instead.
        /// </summary>
        private async void StreamOpenProvider_NextPacketCb(uint? skipSeconds)
        {
            if (skipSeconds.HasValue)
            {
                _skipInSeconds = skipSeconds.Value;
            }
            await _nextPacketChannel.Writer.WriteAsync(this._skipInSeconds);
        }

        /// <summary>
        /// Plays one database snippet, then keeps requesting further snippets until cancellation,
        /// end of data or a replaced streamer, and always reports Stopped when done.
        /// </summary>
        private async Task PlayerWorker(StreamDbFetchParams fetchParams, TGLibDateTime start, TGLibDateTime end, bool waitForNextCmd, CancellationToken cancellationToken)
        {
            _skipInSeconds = fetchParams.StepInSeconds ?? 0;
            // Captured once; later comparisons with _streamer detect that a stop or reopen has
            // taken over.
            var streamer = _streamer;

            try
            {
                bool playing;
                lock (_lock)
                {
                    // PlaySnippet is called only while this worker's streamer is still current and
                    // not cancelled; start and end are passed by reference.
                    playing = streamer != null && _streamer == streamer && !cancellationToken.IsCancellationRequested
                        && streamer.PlaySnippet(ref start, ref end, _skipInSeconds, fetchParams.MaxRecordCount, fetchParams.MaxTransferSize);
                }
                if (playing)
                {
                    while (!cancellationToken.IsCancellationRequested)
                    {
                        // With an open-ended request each further snippet waits for a next-packet
                        // command; with a fixed end snippets are fetched back to back.
                        if (waitForNextCmd)
                        {
                            await _nextPacketChannel.Reader.ReadAsync(cancellationToken);
                        }

                        bool more;
                        lock (_lock)
                        {
                            // The streamer was replaced or released by another callback, so this
                            // worker must not touch it.
                            if (_streamer != streamer)
                            {
                                break;
                            }
                            more = streamer!.NextSnippet(_skipInSeconds);
                        }
                        // No more data is reported as EndOfStream, which OnStreamState turns into
                        // NoData for the writer.
                        if (!more)
                        {
                            OnStreamState(Ellevia.StreamState.EndOfStream);
                            break;
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                // Cancellation is the normal way out and is ignored above; any other error is
                // logged and still runs the cleanup below.
                _logger.LogError(ex, "PlayerWorker");
            }
            finally
            {
                // The snippet is closed only on a streamer that is still current, since a replaced
                // one is stopped and released by the callback that replaced it.
                lock (_lock)
                {
                    if (streamer != null && _streamer == streamer)
                    {
                        streamer.CloseSnippet();
                    }
                }
                // Stopped is sent after every worker run, including one that already reported
                // NoData at end of stream.
                await _writer.OnStreamState(Stream.Models.StreamState.Stopped);
            }
        }

        /// <summary>
        /// Chosen per request: -1 paces frames by their timestamps, 0 sends them at once and a
        /// positive value sleeps that many milliseconds per frame; other negative values add no
        /// delay.
        /// </summary>
        private int _dbStreamDelay;
        private bool StreamDB(StreamDbFetchParams fetchParams, CancellationToken cancellationToken)
        {
            _currentStreamingMode = StreamingMode.DB;
            _dbStreamDelay = fetchParams.FrameDelay ?? 0;
            TGLibDateTime start = new(fetchParams.Start);
            // A missing end becomes a point 100 years ahead, which also switches the worker into
            // command-driven stepping.
            TGLibDateTime end = new(fetchParams.End == null ? DateTimeOffset.Now.AddYears(100) : fetchParams.End.Value);
            var waitForNextCmd = fetchParams.End == null;
            // Linked to the caller's token so either that token or the stop and reopen callbacks
            // can end the worker.
            _playerCts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            var playerToken = _playerCts.Token;
            // Returns at once; how playback goes is reported to the writer through stream states,
            // not through this result.
            player = Task.Run(() => PlayerWorker(fetchParams, start, end, waitForNextCmd, playerToken));
            return true;
        }

        /// <summary>
        /// Replaces any current streamer with one for the resolved channel, registers this object
        /// for frames and sets live mode. Returns false when the lookup or open throws or no
        /// streamer comes back.
        /// </summary>
        private bool StreamOpenProvider_LiveStreamOpenCb(long mediaChannelIdentifier, bool isGlobalNumber, CancellationToken cancellationToken)
        {
            if (_streamer != null)
            {
                _streamer.Stop();
                _streamer.ReleaseComObject();
                _streamer = null;
            }

            try
            {
                _streamer = _serverConnection.OpenChannel(TryGetMediaChannelIdentifier(isGlobalNumber, mediaChannelIdentifier));
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "StreamOpenProvider_StreamOpenAvailableCb");
                return false;
            }
            if (_streamer == null)
            {
                return false;
            }
            _streamer?.SetFrameCallback(this, IntPtr.Zero);

            _currentStreamingMode = StreamingMode.Live;
            // Live mode also leaves _dbStreamDelay unused, since OnFrame paces frames only in
            // database mode.
            _streamer.SetPlayMode(Ellevia.TCPlaymode.pmLiveStream, 1, "", 0);

            return true;
        }

        private bool StreamOpenProvider_StreamOpenAvailableCb(StreamDbFetchParamsWithIdentifier streamDBFetchParams, CancellationToken cancellationToken)
        {
            if (streamDBFetchParams == null)
            {
                return false;
            }

            // The worker is cancelled first, then the streamer is released under the lock so the
            // worker's own checks see it gone.
            _playerCts?.Cancel();
            lock (_lock)
            {
                if (_streamer != null)
                {
                    _streamer.Stop();
                    _streamer.ReleaseComObject();
                    _streamer = null;
                }
            }

            try
            {
                // The identifier is rewritten to the mapped local id and the global flag cleared,
                // so the parameters carried into playback no longer need mapping; Convert.ToInt32
                // throws for out-of-range text, which the catch turns into false.
                streamDBFetchParams.MediaChannelIdentifier = TryGetMediaChannelIdentifier(streamDBFetchParams);
                streamDBFetchParams.IsGlobalNumber = false;
                _streamer = _serverConnection.OpenChannel(Convert.ToInt32(streamDBFetchParams.MediaChannelIdentifier));
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "StreamOpenProvider_StreamOpenAvailableCb");
                return false;
            }
            if (_streamer == null)
            {
                return false;
            }
            _streamer?.SetFrameCallback(this, IntPtr.Zero);

            _currentStreamingMode = StreamingMode.DB;

            return StreamDB(streamDBFetchParams, cancellationToken);
        }

        private IPictureWriter _writer;
        public async void OnFrame(long MediaChannelId, TMediaHdr mediaHdr, TVideoHdr videoHdr, nint data, int dataSize, TFrameInfo frameInfo)
        {
            try
            {
                // Each known video subclass maps to Jpeg, Mpeg4 or H264; any other subclass gives
                // None.
                var codecType = mediaHdr.SubClass switch
                {
                    (int)GngVideoSubClass.gvscDVideo => CodecType.Jpeg,
                    (int)GngVideoSubClass.gvscDVideo2 => CodecType.Jpeg,
                    (int)GngVideoSubClass.gvscMJPEG => CodecType.Jpeg,
                    (int)GngVideoSubClass.gvscVLVideo => CodecType.Jpeg,
                    (int)GngVideoSubClass.gvscEPZS => CodecType.Mpeg4,
                    (int)GngVideoSubClass.gvscEPZSColor => CodecType.Mpeg4,
                    (int)GngVideoSubClass.gvscH264 => CodecType.H264,
                    (int)GngVideoSubClass.gvscH264Ex => CodecType.H264,
                    _ => CodecType.None,
                };

                // Header figures are recorded from the first frame with a known codec; a None
                // codec leaves them to be filled again by the next frame.
                if (_statistic.CodecType == CodecType.None)
                {
                    _statistic.Channel = MediaChannelId;
                    _statistic.CodecType = codecType;
                    _statistic.SrcWidth = frameInfo.SrcWidth;
                    _statistic.SrcHeight = frameInfo.SrcHeight;
                    _statistic.Width = (uint)videoHdr.HSize;
                    _statistic.Height = (uint)videoHdr.VSize;
                }

                // DifferentialType 0 marks a key frame for both the statistics and the frame info.
                _statistic.Update(dataSize, videoHdr.DifferentialType == 0);

                FrameInfo info = new(MediaChannelId, videoHdr.HSize, videoHdr.VSize, videoHdr.DifferentialType == 0, videoHdr.TimeStamp, mediaHdr.SystemTime.AsDateTimeOffset(), codecType, frameInfo.RefId.ToString());

                info.Flags = (Flags)frameInfo.Flags;

                // The native buffer is copied into a managed array sized dataSize, so the frame
                // handed on holds its own bytes.
                byte[] arr = new byte[dataSize];
                Marshal.Copy(data, arr, 0, dataSize);

                Frame frame = new()
                {
                    Info = info,
                    Data = arr,
                };

                // Pacing applies only to database playback; live frames go straight to the writer.
                if (_currentStreamingMode == StreamingMode.DB)
                {
                    switch (_dbStreamDelay)
                    {
                        case -1:
                            {
                                // The frame timestamp is replaced by the value DelayHelper returns
                                // after waiting.
                                frame.Info.Timestamp = _delayHelper.Wait(videoHdr.TimeStamp);
                            }
                            break;
                        case 0:
                            break;
                        case > 0:
                            // Blocks the callback thread; for example 40 gives roughly 40 ms
                            // between frames, about 25 frames per second.
                            Thread.Sleep(_dbStreamDelay);
                            break;
                    }
                }

                await _writer.WritePictureAsync(frame);
            }
            catch
            {
            }
        }

        /// <summary>
        /// EndOfStream maps to NoData and every other state to Stopped; the returned task is not
        /// awaited and errors are swallowed.
        /// </summary>
        public void OnStreamState(Ellevia.StreamState s)
        {
            try
            {
                _ = _writer.OnStreamState(s == Ellevia.StreamState.EndOfStream ? Stream.Models.StreamState.NoData : Stream.Models.StreamState.Stopped);
            }
            catch
            {
            }
        }

        #region IDisposable Support
        /// <summary>
        /// Set on the first Dispose call so the streamer is released only once.
        /// </summary>
        private bool disposedValue = false;

        // Dieser Code wird hinzugefügt, um das Dispose-Muster richtig zu implementieren.
        ~StreamingService()
        {
            // Ändern Sie diesen Code nicht. Fügen Sie Bereinigungscode in Dispose(Boolean disposing) weiter oben ein.
            Dispose(false);
        }

        // Dieser Code wird hinzugefügt, um das Dispose-Muster richtig zu implementieren.
        protected virtual void Dispose(bool disposing)
        {
            // Releases the COM streamer for both explicit disposal and finalization, without
            // taking the lock.
            if (!disposedValue)
            {
                if (_streamer != null)
                {
                    _streamer.ReleaseComObject();
                    _streamer = null;
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Ändern Sie diesen Code nicht. Fügen Sie Bereinigungscode in Dispose(Boolean disposing) oben ein.
            Dispose(true);
            // The finalizer is suppressed because the streamer has already been released.
            GC.SuppressFinalize(this);
        }
        #endregion

        /// <summary>
        /// Returns the live statistics object that OnFrame keeps updating.
        /// </summary>
        public MediaStreamStatistic GetMediaStatistics()
        {
            return _statistic;
        }

    }

    /// <summary>
    /// Registry of active statistic providers; Add hands back the id that Remove later expects.
    /// </summary>
    public class StreamingStatisticsServices : IStreamingStatisticsServices
    {
        /// <summary>
        /// Every access goes through a lock on this dictionary.
        /// </summary>
        private Dictionary<long, IMediaStatisticProvider> _running = new();
        /// <summary>
        /// Counts ids ever issued and is never decreased, so it reports all connections since
        /// start, not the current ones.
        /// </summary>
        private long _totalConnections = 0;
        public StreamingStatisticsServices()
        {
        }

        public long Add(IMediaStatisticProvider stats)
        {
            long id;
            lock (_running)
            {
                // Ids rise from 0 and are never reused; the first two providers get 0 and 1 even
                // if 0 is removed in between.
                id = _totalConnections++;
                _running.Add(id, stats);
            }
            return id;
        }

        public void Remove(long id)
        {
            lock (_running)
            {
                // Unknown or already removed ids are ignored.
                if (_running.ContainsKey(id))
                {
                    _running.Remove(id);
                }
            }
        }

        public StreamingStatistics GetStatistics()
        {
            // TotalConnections is read before the lock, so an Add running at the same moment may
            // or may not be counted.
            StreamingStatistics res = new()
            {
                TotalConnections = _totalConnections,
                RTSPConnections = 0,
                WSConnections = 0
            };
            lock (_running)
            {
                foreach (var v in _running.Values)
                {
                    var st = v.GetMediaStatistics();
                    res.kBps += st.kBps;
                    res.channels.Add(st);
                    // Any type other than "RTSP" is counted as a WebSocket connection.
                    if (st.Type == "RTSP")
                    {
                        res.RTSPConnections++;
                    }
                    else
                    {
                        res.WSConnections++;
                    }
                }
            }
            return res;
        }
    }


}
