using System.Text;

namespace Alvezo.Video.Tests;

public class BitstreamTests
{
	[Fact]
	public void SplitFile_GivesOneAccessUnitPerPictureWithKeyframeAndSps()
	{
		var file = Path.GetTempFileName();
		File.WriteAllBytes( file, TestStreams.H264( 320, 240, frames: 10, gop: 5 ) );
		var units = new List<ReadOnlyMemory<byte>>();

		int count = H26xFileSplitter.SplitFile( file, ( ofs, picNo, frame ) => { units.Add( frame ); return true; } );

		File.Delete( file );
		Assert.Equal( 10, count );
		Assert.Equal( 10, units.Count );
		var nals = H26x.TryGetFrameNalOffsets( units[5].Span, H26xCodec.H264, out _, out _, out int idxSps, out int idxPps, out int idxSlice, out bool keyframe );
		Assert.True( keyframe );
		Assert.Equal( (0, 1, 2), (idxSps, idxPps, idxSlice) );
		Assert.Equal( 0x67, units[5].Span[nals[idxSps].Item1 + 3] );
		H26x.TryGetFrameNalOffsets( units[6].Span, H26xCodec.H264, out _, out _, out idxSps, out _, out _, out keyframe );
		Assert.False( keyframe );
		Assert.Equal( -1, idxSps );
	}

	[Theory]
	[InlineData( 320, 240 )]
	[InlineData( 1920, 1080 )]
	public void SpsParse_GivesPictureSizeAfterCropping( int width, int height )
	{
		Assert.Equal( ((ushort)width, (ushort)height), H264SPS.Parse( [.. TestStreams.StartCode, .. TestStreams.Sps( width, height )] ) );
	}

	[Fact]
	public void SeiInsert_ThenDecode_GivesTheJsonBack()
	{
		var frame = TestStreams.H264( 320, 240, frames: 1, gop: 1 );
		const string json = "{ \"dateTime\": \"2024-01-01T00:00:00Z\", \"bookmark\": 42 }";

		Assert.True( H26xSEI.TryInsert( H26xCodec.H264, frame, json, out var withMeta ) );

		var nals = H26x.TryGetFrameNalOffsets( withMeta, H26xCodec.H264, out int idxAud, out _, out int idxSps, out _, out _, out _ );
		Assert.Equal( (0, 2), (idxAud, idxSps) );
		var (ofs, len) = nals[1];
		Assert.Equal( json, H26xSEI.Decode( H26xCodec.H264, withMeta.AsSpan( ofs, len ) ) );
		Assert.Equal( string.Empty, H26xSEI.Decode( H26xCodec.H264, withMeta.AsSpan( nals[2].Item1, nals[2].Item2 ) ) );
	}

	[Fact]
	public void Mp4Box_PatchesItsSizeOnDispose_NestedBoxesIncluded()
	{
		var fragment = new Mp4FragmentData();
		fragment.CheckCapacity( 256, false );
		using( var moov = new MP4Box( fragment, "moov" ) )
		{
			using( var mvhd = new MP4Box( fragment, "mvhd" ) )
			{
				mvhd.W32( 0x01020304 );
				mvhd.W64( 5UL );
			}
			moov.W8( 7 );
		}

		var buffer = fragment.Buffer.AsSpan();
		Assert.Equal( 29, buffer.Length );
		Assert.Equal( 29u, MP4Box.U32( buffer, 0 ) );
		Assert.Equal( "moov", Encoding.ASCII.GetString( buffer.Slice( 4, 4 ) ) );
		Assert.Equal( 20u, MP4Box.U32( buffer, 8 ) );
		Assert.Equal( "mvhd", Encoding.ASCII.GetString( buffer.Slice( 12, 4 ) ) );
		Assert.Equal( 0x01020304u, MP4Box.U32( buffer, 16 ) );
		Assert.Equal( 5L, MP4Box.I64( buffer, 20 ) );
	}
}
