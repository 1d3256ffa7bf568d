/*
 * Fetches one picture from a server channel through a COM media streamer. Read opens the channel,
 * keeps the snapshot parameters and asks either for the frame at a given time or for a live
 * I-frame. The streamer calls back into this object. OnFrameFetched sets the output size for
 * scaled JPEG output and records header values. OnFrame copies the picture bytes and sets the
 * format from the header subclass. Results are left in the public properties, and Dispose releases
 * the streamer COM object.
 */
using ALVEZO.Ellevia;
using SynoTra.Business.Core;
using SynoTra.Business.Helper;
using SynoTra.Business.Models;
using System;
using System.Runtime.InteropServices;

namespace SynoTra.Business.Services;

public class SingleFrameService : ISingleFrameService, IDisposable, IGngMediaStreamerCallbackEx
{
	private readonly IServerConnection _serverConnection;

	public void OnFrameFetched(long MediaChannelId, TMediaHdr mediaHdr, TVideoHdr videoHdr)
	{
		// Scaling is set only for JPEG output and only when a scale width or height was requested.
		if (_snapshotParams.AsJpg)
		{
			if (_snapshotParams.ScaleHeight > 0 || _snapshotParams.ScaleWidth > 0)
			{
				CalcOutputSize(videoHdr.HSize, videoHdr.VSize, out int width, out int height);
				_streamer.SetSize(width, height);
			}
		}
		FrameInfo = new();
		FrameInfo.SrcWidth = videoHdr.HSize;
		FrameInfo.SrcHeight = videoHdr.VSize;
		Width = videoHdr.HSize;
		Height = videoHdr.VSize;
		// The format stays "?" until OnFrame sets it.
		Format = "?";
		Time = mediaHdr.SystemTime.AsDateTimeOffset();
	}

	public void OnFrame(long MediaChannelId, TMediaHdr mediaHdr, TVideoHdr videoHdr, IntPtr data, int dataSize, TFrameInfo frameInfo)
	{
		// Copies the unmanaged buffer into a managed array so the bytes stay available in
		// FrameData.
		FrameData = new byte[dataSize];
		Marshal.Copy(data, FrameData, 0, dataSize);
		FrameInfo = frameInfo;
		Width = videoHdr.HSize;
		Height = videoHdr.VSize;
		Format = "JPEG";
		if (mediaHdr.SubClass == (int)GngVideoSubClass.gvscH264 || mediaHdr.SubClass == (int)GngVideoSubClass.gvscH264Ex)
			Format = "H264";
		if (mediaHdr.SubClass == 10 || mediaHdr.SubClass == 11)
			Format = "H265";
		Time = mediaHdr.SystemTime.AsDateTimeOffset();
	}

	public void OnStreamState(Ellevia.StreamState s)
	{
	}

	public byte[] FrameData { get; set; }
	public TFrameInfo FrameInfo { get; set; }
	public int Width { get; set; }
	public int Height { get; set; }
	public string Format { get; set; }
	public DateTimeOffset Time { get; set; }

	public SingleFrameService(IServerConnection serverConnection)
	{
		_serverConnection = serverConnection;
	}

	public int Read(long mediaChannelIdentifier, SnapshotParams p, CancellationToken cancellationToken)
	{
		_streamer = _serverConnection.OpenChannel(mediaChannelIdentifier);
		if (_streamer == null)
			return 0;
		_snapshotParams = p;

		var singleParameters = new TSinglePicParams();
		singleParameters.AsJpg = p.AsJpg;
		singleParameters.Width = p.ScaleWidth;
		singleParameters.Height = p.ScaleHeight;
		singleParameters.ScaleInt = !p.ScaleInteger;
		singleParameters.ScaleMinimumRequestedResolution = p.MinimumResolution;
		if (p.AsJpg)
			_streamer.SetOutputFormat(OutputFormatFlag.JPEG);

		if (p.Time != null)
		{
			var t = new GLibNET.Utils.TGLibDateTime(p.Time.Value);
			_streamer.PeekSingleFrame(ref t, this, 10000);
			// The time-based path always returns 1, while the live path returns the streamer's
			// result.
			return 1;
		}
		return _streamer.PeekLiveIFrame(singleParameters, this, 10000);
	}

	/// <summary>
	/// Requested sizes are capped at the image size, so the image is never scaled up. For example,
	/// a 1920x1080 image with ScaleWidth 700 and no height gives a scale of 0.3646. When
	/// ScaleInteger is false, the scale becomes one over a whole number: Ceiling(2.743) = 3 gives
	/// 640x360. With MinimumResolution set, Truncate(2.743) = 2 gives 960x540 instead.
	/// </summary>
	private void CalcOutputSize(int imgX, int imgY, out int newX, out int newY)
	{
		int requestedX = _snapshotParams.ScaleWidth > 0 ? _snapshotParams.ScaleWidth : imgX;
		int requestedY = _snapshotParams.ScaleHeight > 0 ? _snapshotParams.ScaleHeight : imgY;
		double x = imgX;
		double y = imgY;
		double targetX = requestedX < x ? requestedX : x;
		double targetY = requestedY < y ? requestedY : y;
		double scaleX = targetX / x;
		double scaleY = targetY / y;
		double scale = Math.Min(scaleX, scaleY);
		if (scale == 0.0) //no scaling, so original input
			scale = 1;
		if (!_snapshotParams.ScaleInteger)
		{
			double f = _snapshotParams.MinimumResolution ? Math.Truncate(1.0 / scale) : Math.Ceiling(1.0 / scale);
			scale = 1.0 / f;
		}
		newX = (int)(scale * imgX);
		newY = (int)(scale * imgY);
	}

	#region IDisposable
	private IGngMediaStreamer _streamer;
	private SnapshotParams _snapshotParams;

	#region IDisposable implementation
	private bool disposedValue;
	~SingleFrameService()
	{
		Dispose(false);
	}

	protected virtual void Dispose(bool disposing)
	{
		// The flag makes repeated Dispose calls do nothing. The finalizer path also releases the
		// COM object.
		if (!disposedValue)
		{
			if (_streamer is not null)
			{
				ComHelper.ReleaseComObject(_streamer);
				_streamer = null;
			}
			disposedValue = true;
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
	#endregion IDisposable implementation
	#endregion IDisposable
}
