/*
 * Splits a buffer into NAL units for H.264 or H.265, marks which entries are AUD, VPS, SPS, PPS
 * and slice, guesses the codec from the first NAL header, and finds frame starts through the
 * codec-specific helpers. NalUtils supplies the start-code offsets each method works from.
 */
using System;
using System.Collections.Generic;

namespace Alvezo.Video;

public class H26x
{
	 /// <summary>
	 /// Each entry is (offset, size) from one start code to the next, and the out indices point
	 /// into that list, not into the bytes; when a type repeats, the last one wins.
	 /// </summary>
	 public static List<(int,int)> TryGetFrameNalOffsets( ReadOnlySpan<byte> frame, H26xCodec codec, out int idxAud, out int idxVps, out int idxSps, out int idxPps, out int idxSlice, out bool keyframe )
	{
		List<(int, int)> rList = new List<(int, int)>();
		idxAud = -1;
		idxVps = -1;
		idxSps = -1;
		idxPps = -1;
		idxSlice = -1;
		keyframe = false;

		var offsets = NalUtils.NalOffsets( frame, codec );
		if( offsets.Count == 0 )
			return rList;

		// Appending the buffer length closes the final NAL so the loop always has an end offset.
		offsets.Add( frame.Length );
		int startOfs = offsets[0];
		for( int i = 1; i < offsets.Count; i++ )
		{
			int nextOfs =  offsets[i];
			int nalSize = nextOfs - startOfs;

			// remove trailing zeroes
			int cnt = rList.Count; // using count instead of safer [idxSps] means AUD / VPS would have to be in _every_ idr
			// Zero bytes just before the next start code, such as the leading zero of a four-byte
			// start code, are left out of the size; the first byte of the NAL is always kept.
			for( int e = nextOfs - 1; e > startOfs && frame[e] == 0; e-- )
				nalSize--;

			if( codec == H26xCodec.H264 )
			{
				var type = H264.AsNUT( frame[startOfs + 3] );
				switch( type )
				{
					case H264.NUT.AUD:
						idxAud = cnt;
						break;
					case H264.NUT.SPS:
						idxSps = cnt;
						break;
					case H264.NUT.PPS:
						idxPps = cnt;
						break;
					case H264.NUT.IDR:
						idxSlice = cnt;
						keyframe = true;
						break;
					case H264.NUT.P:
						idxSlice = cnt;
						break;
				}
			}
			if( codec == H26xCodec.H265 )
			{
				var type = H265.AsNUT( frame[startOfs + 3] );
				switch( type )
				{
					case H265.NUT.AUD:
						idxAud = cnt;
						break;
					case H265.NUT.VPS:
						idxVps = cnt;
						break;
					case H265.NUT.SPS:
						idxSps = cnt;
						break;
					case H265.NUT.PPS:
						idxPps = cnt;
						break;
				}
				// For H.265 the slice test also needs the byte after the two-byte header, at
				// startOfs + 5, so it is only made when that byte lies inside this NAL.
				if( startOfs + 5 < nextOfs && H265.IsFrameStart( type, frame[startOfs + 5] ) )
				{
					idxSlice = cnt;
					keyframe = H265.IsKeyFrame( type );
				}
			}
			rList.Add( (startOfs,nalSize) );
			startOfs = nextOfs;
		}

		return rList;
	}

	public static H26xCodec TryGetCodec( ReadOnlySpan<byte> data )
	{
		var nextNal = NalUtils.FindNextNalFast( data );
		// Returns Unknown when no start code is found or it leaves fewer than four bytes.
		if( nextNal == -1 || nextNal > (data.Length - 4) )
			return H26xCodec.Unknown;

		// The header byte is read with the H.265 layout; an AUD or VPS there means H.265, anything
		// else is taken as H.264.
		var nut = H265.AsNUT( data[nextNal + 3] );
		if( nut == H265.NUT.AUD || nut == H265.NUT.VPS )
			return H26xCodec.H265;
		return H26xCodec.H264;
	}

	/// <summary>
	/// detect all frame start offsets
	/// </summary>
	public static List<int> FrameStartOffsets( H26xCodec codec, ReadOnlySpan<byte> data )
	{
		// NAL offsets are gathered without a codec; any codec other than H264, Unknown included,
		// goes to the H.265 helper.
		var nals = NalUtils.NalOffsets( data, H26xCodec.Unknown );
		return codec == H26xCodec.H264 ? H264.FrameStartOfsFromNalPostions( data, nals ) : H265.FrameStartOfsFromNalPostions( data, nals );
	}
}
