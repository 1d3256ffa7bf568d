/*
 * Builds a new array holding the source bytes with another span spliced in at an offset, copying
 * the leading part, the inserted bytes, then the rest into three matching slices of the
 * destination.
 */
using System;

namespace Alvezo.Video;

public static class CKZsLowLevelMemoryExtensions
{
	public static byte[] Insert(this ReadOnlySpan<byte> src, ReadOnlySpan<byte> insert, int ofs) => InsertMemory(src, insert, ofs);
	
	private static byte[] InsertMemory( ReadOnlySpan<byte> src, ReadOnlySpan<byte> insertData, int ofs )
	{
		// An offset equal to the source length is valid and appends: 10 bytes plus 3 inserted at
		// offset 10 yields 13 bytes ending in the inserted ones.
		if( ofs > src.Length || ofs < 0 )		throw new ArgumentException("_ofs out of range");

		int restLen = src.Length - ofs;
		byte[] dest = new byte[ src.Length + insertData.Length ];
		Span<byte> span = new Span<byte>( dest );
		// split origin in: part a _ [arg label] _[value] _ rest b
		var a = src.Slice( 0, ofs );
		var l = insertData;
		var b = src.Slice( ofs, restLen );
		// split destination
		var destA = span.Slice( 0, ofs );
		var destL = span.Slice( destA.Length, insertData.Length );
		var destB = span.Slice( destA.Length + destL.Length, restLen );

		// copy data
		a.CopyTo( destA );
		l.CopyTo( destL );
		b.CopyTo( destB );

		return dest;
	}
}
