namespace Alvezo.Video.Tests;

/// <summary>Builds small H.264 streams in code: an exp-Golomb bit writer for the SPS and fixed slices.</summary>
internal static class TestStreams
{
	private sealed class BitWriter
	{
		private readonly List<byte> _bytes = new();
		private int _bits;

		public void U( int n, int value )
		{
			for( int i = n - 1; i >= 0; i-- )
			{
				if( _bits % 8 == 0 ) _bytes.Add( 0 );
				if( ((value >> i) & 1) != 0 ) _bytes[^1] |= (byte)(0x80 >> (_bits % 8));
				_bits++;
			}
		}

		public void Ue( int value )
		{
			int v = value + 1, len = 0;
			while( (v >> len) > 1 ) len++;
			U( len, 0 );
			U( len + 1, v );
		}

		public byte[] Rbsp()
		{
			U( 1, 1 );
			while( _bits % 8 != 0 ) U( 1, 0 );
			return _bytes.ToArray();
		}
	}

	/// <summary>SPS NAL (header 0x67, no start code) of a baseline stream of the given size.</summary>
	public static byte[] Sps( int width, int height, bool interlaced = false )
	{
		int mbW = (width + 15) / 16, mapH = (height + 15) / 16 / (interlaced ? 2 : 1);
		int cropBottom = (mapH * 16 * (interlaced ? 2 : 1) - height) / (interlaced ? 4 : 2);
		var bw = new BitWriter();
		bw.U( 8, 66 ); bw.U( 8, 0 ); bw.U( 8, 30 );
		bw.Ue( 0 ); bw.Ue( 0 ); bw.Ue( 2 ); bw.Ue( 1 ); bw.U( 1, 0 );
		bw.Ue( mbW - 1 ); bw.Ue( mapH - 1 );
		bw.U( 1, interlaced ? 0 : 1 );
		if( interlaced ) bw.U( 1, 0 );
		bw.U( 1, 1 );
		bw.U( 1, cropBottom > 0 ? 1 : 0 );
		if( cropBottom > 0 ) { bw.Ue( 0 ); bw.Ue( 0 ); bw.Ue( 0 ); bw.Ue( cropBottom ); }
		bw.U( 1, 0 );
		return [0x67, .. bw.Rbsp()];
	}

	public static readonly byte[] StartCode = [0, 0, 0, 1];
	public static readonly byte[] Pps = [0x68, 0xCE, 0x38, 0x80];
	public static readonly byte[] IdrSlice = [0x65, 0x88, 0x84, 0x21, 0xA0];
	public static readonly byte[] PSlice = [0x41, 0x9A, 0x21, 0x6C];

	/// <summary>Annex B stream: SPS, PPS, IDR, then P frames; each GOP repeats SPS and PPS.</summary>
	public static byte[] H264( int width, int height, int frames, int gop )
	{
		var data = new List<byte>();
		for( int i = 0; i < frames; i++ )
		{
			if( i % gop == 0 )
				foreach( var nal in new[] { Sps( width, height ), Pps, IdrSlice } ) { data.AddRange( StartCode ); data.AddRange( nal ); }
			else { data.AddRange( StartCode ); data.AddRange( PSlice ); }
		}
		return data.ToArray();
	}
}
