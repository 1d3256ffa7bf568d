/*
 * Reads bits most significant first from one NAL payload, dropping emulation prevention bytes as
 * it goes, and offers fixed-width, flag and Exp-Golomb reads over them. Each constructor skips the
 * start code and header and keeps a copy only when the header matches the expected type; otherwise
 * every read sees an empty buffer.
 */
using System;

namespace Alvezo.Video;

public class H26xBitstream
{
	private byte[] _buffer = Array.Empty<byte>();
	/// <summary>
	/// Unread bits stay left-aligned in this 64-bit word between calls, with their count in
	/// _inBitBuffer; _zeroCtr counts consecutive zero bytes read.
	/// </summary>
	private ulong _bitBuffer = 0;
	private int _inBitBuffer = 0;
	private int _zeroCtr = 0;
	private int _ofs = 0;

	private void SkipPrefix(ReadOnlySpan<byte> s)
	{
		if( s.Length > 4 && s[0] == 0 )
		{
			while( _ofs < s.Length && s[_ofs] == 0 )
				_ofs++;
			if( _ofs < s.Length && s[_ofs] == 1 )
				_ofs++;
		}
	}

	public H26xBitstream( ReadOnlySpan<byte> s, H264.NUT expected )
	{
		SkipPrefix( s );

		if( _ofs < s.Length && H264.AsNUT( s[_ofs++] ) == expected )
		{
			_buffer = s.ToArray();
		}
		else
		{
			_ofs = 0;
		}
	}

	public H26xBitstream( ReadOnlySpan<byte> s, H265.NUT expected )
	{
		SkipPrefix( s );

		// The H.265 header is two bytes; the first is read here and the second skipped on a match.
		H265.NUT nut = H265.AsNUT( s[_ofs++] );
		if( _ofs < s.Length && (nut == expected || expected == H265.NUT.FIND_ANY) )
		{
			_buffer = s.ToArray();
			_ofs++;
		}
		else
		{
			_ofs = 0;
		}
	}

	public int GetBits( int nBits )
	{
		// Right-aligns the held bits; with none held the shift count 64 is masked to 0 by C#,
		// which is why the word is zeroed explicitly below.
		_bitBuffer >>= 64 - _inBitBuffer;
		// a byte by byte bit readout would limit the max number of bits to 32-7 = 25!
		// this is more than we need in the range os a long int
		if( nBits > _inBitBuffer )
		{
			for( ; _inBitBuffer <= 56 && _ofs < _buffer.Length; _inBitBuffer += 8 )
			{
				var newByte = _buffer[_ofs++];
				// After two zero bytes a 0x03 is an emulation prevention byte; it is dropped and
				// the following byte taken in its place.
				if( newByte == 0x03 && _zeroCtr == 2 )
				{
					newByte = _buffer[_ofs++];
					_zeroCtr = 0;
				}
				_zeroCtr = ( newByte == 0 ) ? _zeroCtr + 1 : 0;

				_bitBuffer <<= 8;
				_bitBuffer += newByte;
			}
		}
		var shift = _inBitBuffer - nBits;
		var res = (int)(_bitBuffer >> shift);
		_inBitBuffer -= nBits;
		_bitBuffer <<= 64 - _inBitBuffer;
		if( _inBitBuffer == 0 )
			_bitBuffer = 0;
		return res;
	}

	private int GolombCode()
	{
		var maxLeadingZeros = 128;
		int leadingZeros = 0;
		var read = GetBits( 1 );
		while( read == 0 && maxLeadingZeros-- > 0 )
		{
			read = GetBits( 1 );
			leadingZeros++;
		}

		// Exp-Golomb decoding: bits 00111 give two leading zeros and suffix 11, so 4 + 3 - 1 = 6.
		return (1 << leadingZeros) + GetBits( leadingZeros ) - 1;
	}

	public void skip( int nBits ) => GetBits( nBits );
	public bool b() => ( GetBits( 1 ) > 0 );
	public int u( int nBits ) => GetBits( nBits );
	public int ue() => GolombCode();
	public int se()
	{
		var val = GolombCode() + 1;
		// Maps codes 1, 2, 3, 4 to 1, -1, 2, -2; e.g. code 4 gives val 5, odd, so -5 / 2 = -2.
		val = ((val & 1) > 0) ? -val / 2 : val / 2;
		return val;
	}

	/// <summary>
	/// Bits not yet read; emulation prevention bytes still ahead are counted too.
	/// </summary>
	public int Remain { get => ((_buffer.Length - _ofs) * 8 + _inBitBuffer); }
}
