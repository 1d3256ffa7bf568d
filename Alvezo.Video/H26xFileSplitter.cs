/*
 * Cuts an H.264 or H.265 elementary stream file into frames and hands each one, with its byte
 * offset and a sequence number, to a channel, a callback or an async callback. The whole-file
 * variants read the file once, detect the codec, compute frame start offsets and slice the array
 * between consecutive starts. The large-file variant reads in chunks and repeats detection on a
 * growing, compacted buffer. Bytes before the first detected start go into the first frame.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Alvezo.Video;
public class H26xFileSplitter
{
	// file source callback
	public delegate bool OnNewFrameFromFileCB( int fileOfs, int picNo, ReadOnlyMemory<byte> frame );
	/// <summary>
	/// A callback result of false stops delivery, including the final trailing frame.
	/// </summary>
	public delegate Task<bool> OnNewFrameFromFileAsyncCB( int fileOfs, int picNo, ReadOnlyMemory<byte> frame );


	// receive next complete frame sync/async
	public static async Task<int> SplitFile( string filename, System.Threading.Channels.Channel<(int, ReadOnlyMemory<byte>)> queue )
	{
		byte[] fileData = File.ReadAllBytes( filename );
		var codec = H26x.TryGetCodec( fileData );
		var frameStartOfs = H26x.FrameStartOffsets( codec, fileData );
		var writer = queue.Writer;
		// With no frame start the channel is still completed so readers finish.
		if( frameStartOfs.Count == 0 )
		{
			writer.Complete();
			return 0;
		}

		int picCtr = 0; // pic ctr
		int prevOfs = 0;
		bool more = true;
		for( int i = 1; i < frameStartOfs.Count && more; i++ )
		{
			int ofs = frameStartOfs[i];
			int size = ofs - prevOfs;
			// Slices share the file array; each frame runs from the previous start, or 0 for the
			// first, up to the next start.
			await writer.WriteAsync( (prevOfs, fileData.AsMemory().Slice( prevOfs, size )) );
			picCtr++;
			prevOfs = ofs;
		}
		if( more )
			await writer.WriteAsync( (prevOfs, fileData.AsMemory().Slice( prevOfs, fileData.Length - prevOfs )) );
		writer.Complete();
		// Counts the frames written, the trailing one included.
		return picCtr + 1;
	}
	// fetch complete file into memory and callback at every frame
	public static int SplitFile( string filename, OnNewFrameFromFileCB onNewFrame )
	{
		byte[] fileData = File.ReadAllBytes( filename );
		var codec = H26x.TryGetCodec( fileData );
		var frameStartOfs = H26x.FrameStartOffsets( codec, fileData );
		if( frameStartOfs.Count == 0 )
			return 0;

		int picCtr = 0; // pic ctr
		int prevOfs = 0;
		bool more = true;
		for( int i = 1; i < frameStartOfs.Count && more; i++ )
		{
			int ofs = frameStartOfs[i];
			int size = ofs - prevOfs;
			// picCtr is post-incremented, so the first frame is number 0 and the return value
			// equals the number of invocations.
			more = onNewFrame.Invoke( prevOfs, picCtr++, fileData.AsMemory().Slice( prevOfs, size ) );
			prevOfs = ofs;
		}
		if( more )
			onNewFrame.Invoke( prevOfs, picCtr++, fileData.AsMemory().Slice( prevOfs, fileData.Length - prevOfs ) );
		return picCtr;
	}
	// fetch complete file into memory and async callback at every frame
	public static async Task<int> SplitFileAsync( string filename, OnNewFrameFromFileAsyncCB onNewFrame )
	{
		byte[] fileData = File.ReadAllBytes( filename );
		var codec = H26x.TryGetCodec( fileData );
		var frameStartOfs = H26x.FrameStartOffsets( codec, fileData );
		if( frameStartOfs.Count == 0 )
			return 0;

		int picCtr = 0; // pic ctr
		int prevOfs = 0;
		bool more = true;
		for( int i = 1; i < frameStartOfs.Count && more; i++ )
		{
			int ofs = frameStartOfs[i];
			int size = ofs - prevOfs;
			more = await onNewFrame.Invoke( prevOfs, picCtr++, fileData.AsMemory().Slice( prevOfs, size ) );
			prevOfs = ofs;
		}
		if( more )
			await onNewFrame.Invoke( prevOfs, picCtr++, fileData.AsMemory().Slice( prevOfs, fileData.Length - prevOfs ) );
		return picCtr;
	}

	public static async Task<int> SplitLargefileAsync( string filename, OnNewFrameFromFileAsyncCB onNewFrame )
	{
		int bytesRead;
		int chunkSize = 4096;
		byte[] buffer = new byte[chunkSize];
		List<byte> rxBuffer = new List<byte>();
		int picCtr = 0; // pic ctr
		H26xCodec codec = H26xCodec.Unknown;

		using( FileStream fileStream = new FileStream( filename, FileMode.Open, FileAccess.Read ) )
		{
			int curPos = 0;
			int fileOfs = 0;
			bool more = true;
			// Each read fills the free space after curPos, behind the bytes not yet handed out.
			while( more && (bytesRead = await fileStream.ReadAsync( buffer, curPos, buffer.Length - curPos )) > 0 )
			{
				// On a read shorter than requested, the buffer is resized to the data held plus
				// six bytes, which receive a start-code sequence after the data.
				if( bytesRead != buffer.Length - curPos )
				{
					Array.Resize( ref buffer, curPos + bytesRead + 6 );
					// write NAL term
					var term = curPos + bytesRead;
					buffer[term + 0] = 0;
					buffer[term + 1] = 0;
					buffer[term + 2] = 1;
					buffer[term + 3] = 1;
					buffer[term + 4] = 1;
					buffer[term + 5] = 1;
				}
				curPos += bytesRead;
				if( codec == H26xCodec.Unknown )
					codec = H26x.TryGetCodec( buffer );
				var frames = H26x.FrameStartOffsets( codec, buffer );
				// Frames are only delivered when at least two starts are found, since a frame ends
				// where the next begins.
				if( frames.Count > 1 )
				{
					int startFrameOfs = 0;
					var bufM = buffer.AsMemory();
					for( int i = 1; i < frames.Count && more; i++ )
					{
						int nxtFrameOfs = frames[i];
						int frameSize = nxtFrameOfs - startFrameOfs;
						more = await onNewFrame.Invoke( fileOfs, picCtr++, bufM.Slice( startFrameOfs, frameSize ) );
						startFrameOfs = nxtFrameOfs;
						fileOfs += frameSize;
					}
					// Moves the unfinished frame to the front and reduces curPos by the bytes
					// delivered; fileOfs has already advanced by each frame size.
					Buffer.BlockCopy( buffer, startFrameOfs, buffer, 0, buffer.Length - startFrameOfs );
					curPos -= startFrameOfs;
				}
				else
				{
					// Without a complete frame the buffer is doubled so the next read can append
					// more data; e.g. 4096 bytes become 8192 with curPos unchanged.
					var tmp = new byte[buffer.Length * 2];
					Array.Copy( buffer, tmp, buffer.Length );
					buffer = tmp;
				}
			}
			// Whatever remains after the last read is delivered as the final frame whenever bytes
			// remain.
			if( curPos > 0 )
				more = await onNewFrame.Invoke( fileOfs, picCtr++, buffer.AsMemory().Slice( 0, curPos ) );
		}
		return picCtr;
	}
}
