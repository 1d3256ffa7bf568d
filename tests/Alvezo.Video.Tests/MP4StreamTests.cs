using System.Diagnostics;
using System.Text;
using System.Threading.Channels;
using Alvezo.Video.Codecs;

namespace Alvezo.Video.Tests;

/// <summary>MP4Stream read back by 011's own MP4 readers and by ffprobe (Debian package ffmpeg, required).</summary>
public class MP4StreamTests
{
	private static readonly DateTimeOffset Start = new( 2024, 5, 6, 7, 8, 9, TimeSpan.Zero );

	[Fact]
	public void Fragments_ParseBackWithTimesCodecAndInfoInTheSei()
	{
		byte[] idr = TestStreams.H264( 320, 240, frames: 1, gop: 1 );
		byte[] pFrame = [.. TestStreams.StartCode, .. TestStreams.PSlice];
		const string info = "{ \"dateTime\": \"2024-05-06T07:08:09+00:00\", \"bookmark\":\"b\"}";
		var stream = new MP4Stream( H26xCodec.H264, 1 );
		var mp4 = new List<byte>();
		stream.BuildFragment( [0, 0, 0, 1, 0x09, 0xF0, .. idr], Start, 1000, 40, info );
		mp4.AddRange( stream.Buffer );
		stream.BuildFragment( pFrame, Start, 1040, 40, info );
		mp4.AddRange( stream.Buffer );
		byte[] data = mp4.ToArray();

		uint seqNo = 0;
		long ts = 0;
		Assert.True( MP4.ParseFragment( data, ref seqNo, ref ts, false, out var entries ) );

		Assert.Equal( H26xCodec.H264, MP4.GetCodec( data ) );
		Assert.Equal( 2u, seqNo );
		Assert.Equal( [(0, 1000L, 40), (entries[0].Size, 1040L, 40)], entries.Select( e => (e.Offset, e.TimestampMs, e.DurationMs) ) );
		Assert.Equal( Start.AddMilliseconds( 1040 ), entries[1].Datetime );
		int seiLength = H26xSEI.Encode( H26xCodec.H264, Encoding.UTF8.GetBytes( info ) ).Count;
		foreach( var (entry, frame) in entries.Zip( new[] { idr, pFrame } ) )
		{
			var mdat = MP4.FindTag( entry.mp4.Slice( entry.Offset, entry.Size ), "mdat" ).Span;
			string? json = "";
			Assert.True( MP4.MDat2Frame( H26xCodec.H264, mdat, ref json ) );
			Assert.Equal( info, json );
			// 8 cleared header bytes, the SEI, then the frame's units without its AUD
			Assert.Equal( 8 + 4 + seiLength + frame.Length, mdat.Length );
			Assert.True( mdat.EndsWith( frame ) );
		}
	}

	[Theory]
	[InlineData( "-c:v libx264 -bsf:v h264_metadata=aud=insert -f h264", H26xCodec.H264, "h264" )]
	[InlineData( "-c:v libx265 -x265-params log-level=error -bsf:v hevc_metadata=aud=insert -f hevc", H26xCodec.H265, "hevc" )]
	[InlineData( "-c:v libx264 -x264-params slices=4 -f h264", H26xCodec.H264, "h264" )]
	public async Task Stream_OfEncodedFile_DecodesInFfprobe( string encode, H26xCodec codec, string codecName )
	{
		var dir = Directory.CreateTempSubdirectory();
		try
		{
			string es = Path.Combine( dir.FullName, "in.es" ), mp4File = Path.Combine( dir.FullName, "out.mp4" );
			Run( "ffmpeg", $"-v error -f lavfi -i testsrc=size=320x240:rate=25 -frames:v 10 -g 5 -bf 0 -pix_fmt yuv420p {encode} {es}" );
			var queue = Channel.CreateUnbounded<(int, ReadOnlyMemory<byte>)>();
			Assert.Equal( 10, await H26xFileSplitter.SplitFile( es, queue ) );

			MP4Stream? stream = null;
			int n = 0;
			using( var file = File.Create( mp4File ) )
				await foreach( var (_, frame) in queue.Reader.ReadAllAsync( new CancellationTokenSource( 10000 ).Token ) )
				{
					stream ??= new MP4Stream( H26x.TryGetCodec( frame.Span ), 1 );
					stream.BuildFragment( frame.Span, Start, n++ * 40L, 40, "{ \"dateTime\": \"x\" }" );
					file.Write( stream.Buffer );
				}

			Assert.Equal( codec, MP4.GetCodec( File.ReadAllBytes( mp4File ) ) );
			string probe = Run( "ffprobe", $"-v error -count_frames -show_entries stream=codec_name,width,height,nb_read_frames -of csv=p=0 {mp4File}" );
			Assert.Equal( $"{codecName},320,240,10", probe.Trim() );
		}
		finally
		{
			dir.Delete( true );
		}
	}

	[Fact]
	public void SpsParse_InterlacedCroppedStream_GivesFrameSize()
	{
		string es = Path.Combine( Path.GetTempPath(), $"{Guid.NewGuid()}.h264" );
		Run( "ffmpeg", $"-v error -f lavfi -i testsrc=size=708x572 -frames:v 1 -pix_fmt yuv420p -c:v libx264 -flags +ilme+ildct -x264-params tff=1 -f h264 {es}" );
		byte[] data = File.ReadAllBytes( es );
		File.Delete( es );

		var nals = H26x.TryGetFrameNalOffsets( data, H26xCodec.H264, out _, out _, out int idxSps, out _, out _, out _ );
		var (ofs, len) = nals[idxSps];
		Assert.Equal( ((ushort)708, (ushort)572), H264SPS.Parse( data[ofs..(ofs + len)] ) );
	}

	[Fact]
	public void SeiInsert_H265FrameWithAud_GetsSeiAfterItsOnlyAud()
	{
		byte[] frame = [0, 0, 0, 1, 0x46, 0x01, 0x50, 0, 0, 0, 1, 0x40, 0x01, 0x0C, 0x01, 0, 0, 0, 1, 0x26, 0x01, 0xAF, 0x80];

		Assert.True( H26xSEI.TryInsert( H26xCodec.H265, frame, "{}", out var withMeta ) );

		var nals = H26x.TryGetFrameNalOffsets( withMeta, H26xCodec.H265, out _, out _, out _, out _, out _, out _ );
		Assert.Equal( [H265.NUT.AUD, H265.NUT.SEI, H265.NUT.VPS, H265.NUT.IDR_W_RADL], nals.Select( n => H265.AsNUT( withMeta[n.Item1 + 3] ) ) );
	}

	[Fact]
	public async Task SplitLargefile_H265FileEndingNearChunkEnd_DeliversAndCountsEveryFrame()
	{
		// VPS, SPS, PPS, IDR, then 9 P frames; the last one pads the file to 4093 bytes (chunk 4096)
		var data = new List<byte>();
		foreach( byte[] nal in new byte[][] { [0x40, 1, 0x0C, 1], [0x42, 1, 1, 1], [0x44, 1, 0xC1, 0x72], [0x26, 1, 0xAF, .. Enumerable.Repeat( (byte)0xAA, 500 )] } )
			data.AddRange( [.. TestStreams.StartCode, .. nal] );
		for( int i = 0; i < 9; i++ )
			data.AddRange( [.. TestStreams.StartCode, 0x02, 1, 0xD0, .. Enumerable.Repeat( (byte)0xAA, i < 8 ? 400 : 4093 - data.Count - 7 )] );
		string file = Path.GetTempFileName();
		File.WriteAllBytes( file, data.ToArray() );
		long delivered = 0;

		int count = await H26xFileSplitter.SplitLargefileAsync( file, ( ofs, picNo, frame ) => { delivered += frame.Length; return Task.FromResult( true ); } );

		File.Delete( file );
		Assert.Equal( (10, 4093L), (count, delivered) );
	}

	/// <summary>Runs a tool and returns its output; any message on stderr fails the test.</summary>
	private static string Run( string tool, string args )
	{
		using var p = Process.Start( new ProcessStartInfo( tool, args ) { RedirectStandardOutput = true, RedirectStandardError = true } )!;
		var err = p.StandardError.ReadToEndAsync();
		string output = p.StandardOutput.ReadToEnd();
		p.WaitForExit();
		Assert.True( p.ExitCode == 0 && err.Result.Length == 0, $"{tool} {args}: {err.Result}" );
		return output;
	}
}
