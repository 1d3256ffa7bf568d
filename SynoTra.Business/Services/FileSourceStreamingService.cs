/*
 * Plays an H.264 file as a stream when the stream-open provider raises its open event, using the
 * channel identifier as the file path. The file is split into frames, and each frame is paced
 * through the delay helper at 40 ms per picture. A frame goes to the picture writer only once a
 * width and height have been read from an SPS in a key frame. Splitting continues while the frame
 * callback returns true, and it returns false once the stop event has set the flag or the open's
 * token is cancelled. Width, height and the stop flag are instance fields shared by every open.
 */
using Business.Stream.Helper;
using Alvezo.Video;
using SynoTra.Business.Options;
using SynoTra.Business.Stream;
using SynoTra.Business.Stream.Models;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;

namespace SynoTra.Business.Services;

public class FileSourceStreamingService
{
	private readonly DelayHelper _delayHelper;

	private readonly IOptions<StreamingOptions> _streamingOptions;
	private readonly ILogger _logger;

	public FileSourceStreamingService(
		ILogger logger,
		IPictureWriter writer,
		IStreamOpenProvider streamOpenProvider,
		IOptions<StreamingOptions> streamingOptions)
	{
		_logger = logger ?? throw new ArgumentNullException(nameof(logger));
		_writer = writer ?? throw new ArgumentNullException(nameof(writer));
		_streamingOptions = streamingOptions ?? throw new ArgumentNullException(nameof(streamingOptions));
		// The maximum gap and gap recovery settings come from the database playback options.
		_delayHelper = new(_streamingOptions.Value.DBPlaybackMaximumGapMs, _streamingOptions.Value.DBPlaybackGapRecoverMs);
		streamOpenProvider.StreamOpenAvailableCb += StreamOpenProvider_StreamOpenAvailableCb;
		streamOpenProvider.StopStreamCb += StreamOpenProvider_StopStreamCb;
	}

	/// <summary>
	/// Playback ends with the next frame, as it does when the open's cancellation token is cancelled.
	/// </summary>
	private void StreamOpenProvider_StopStreamCb()
	{
		_stopped = true;
	}

	private bool StreamOpenProvider_StreamOpenAvailableCb(StreamDbFetchParamsWithIdentifier streamDBFetchParams, CancellationToken cancellationToken)
	{
		var filename = streamDBFetchParams.MediaChannelIdentifier;
		if (File.Exists(filename))
		{
			_onNewFrameFromFileAsyncCB = new H26xFileSplitter.OnNewFrameFromFileAsyncCB
			(
				async (int fileOfs, int picNo, ReadOnlyMemory<byte> frame) =>
				{
					// Picture 25 is due at 1000 ms. The helper returns the timestamp that is put
					// on the frame.
					var actualTimestampMs = _delayHelper.Wait(picNo * 40); // every 40ms one picture, generate the timestamp

					var nals = H26x.TryGetFrameNalOffsets(frame.Span, H26xCodec.H264, out _, out _, out var spsIndex, out _, out _, out var isKey);
					// Width and height come only from key frames that carry an SPS, and are kept
					// for the frames that follow. spsIndex points into the list of NALs.
					if (isKey && spsIndex != -1)
					{
						(_width, _height) = Alvezo.Video.H264SPS.Parse(frame.Slice(nals[spsIndex].Item1, nals[spsIndex].Item2).ToArray());
					}

					// Frames that come before the first key frame carrying an SPS are dropped,
					// because no size is known yet.
					if (_width != 0 && _height != 0)
					{
						await _writer.WritePictureAsync(new Frame
						{
							Info = new FrameInfo(0, _width, _height, isKey, actualTimestampMs, DateTimeOffset.Now, CodecType.H264, ""),
							Data = frame
						});
					}

					return !_stopped && !cancellationToken.IsCancellationRequested;
				}
			);
			// The returned task is not awaited, so the handler returns while splitting continues.
			Alvezo.Video.H26xFileSplitter.SplitLargefileAsync(filename, _onNewFrameFromFileAsyncCB);
		}

		// Returns true even when the file does not exist.
		return true;
	}

	private IPictureWriter _writer;
	H26xFileSplitter.OnNewFrameFromFileAsyncCB _onNewFrameFromFileAsyncCB;
	private ushort _width;
	private ushort _height;
	private volatile bool _stopped;
}
