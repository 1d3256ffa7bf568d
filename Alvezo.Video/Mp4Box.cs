/*
 * Writes MP4 boxes into an Mp4FragmentData and provides static big-endian integer readers and
 * writers over spans. Creating an MP4Box reserves four bytes for the box size at the fragment's
 * current offset and writes the four-character type. The caller then writes the payload through
 * the W* and Write methods, and Dispose goes back to fill in the size. Boxes therefore nest when
 * each is disposed before its parent, as with nested using blocks. The static helpers return 0, or
 * write nothing, when the requested bytes fall outside the span.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Alvezo.Video;

namespace Alvezo.Video;


// The class MP4Box helps with read/write of fourCCs (complete MP4 boxes codecs)
// and read/write of "attributes" = values wrapped inside of usually fixed-length MP4 boxes.
public class MP4Box : IDisposable
{
    private Mp4FragmentData _fragment;

    /// <summary>
    /// Offset of this box's size field, captured before the four bytes are skipped; Dispose writes
    /// the final size there.
    /// </summary>
    private int _sizeOfs;


    //reader
    public static long I64(ReadOnlySpan<byte> buffer, int ofs = 0)
    {
        // Reads eight bytes most significant first; e.g. 00 00 00 00 00 00 01 02 gives 258.
        // Returns 0 when fewer than eight bytes remain from ofs, which looks the same as a stored
        // zero.
        if (ofs + 8 > buffer.Length) return 0;
        long value;
        value = (long)buffer[ofs] << 56;
        value |= (long)buffer[ofs + 1] << 48;
        value |= (long)buffer[ofs + 2] << 40;
        value |= (long)buffer[ofs + 3] << 32;
        value |= (long)buffer[ofs + 4] << 24;
        value |= (long)buffer[ofs + 5] << 16;
        value |= (long)buffer[ofs + 6] << 8;
        value |= buffer[ofs + 7];
        return value;
    }

    public static uint U32(ReadOnlySpan<byte> buffer, int ofs = 0)
    {
        if (ofs + 4 > buffer.Length) return 0;
        uint value;
        value = (uint)buffer[ofs] << 24;
        value |= (uint)buffer[ofs + 1] << 16;
        value |= (uint)buffer[ofs + 2] << 8;
        value |= buffer[ofs + 3];
        return value;
    }

    //---------------------------------------------
    public static int I32(ReadOnlySpan<byte> buffer, int ofs = 0)
    {
        if (ofs + 4 > buffer.Length) return 0;
        int value;
        // The shift by 24 is done in int, so a first byte of 0x80 or more yields a negative value,
        // the signed reading of the four bytes.
        value = buffer[ofs] << 24;
        value |= buffer[ofs + 1] << 16;
        value |= buffer[ofs + 2] << 8;
        value |= buffer[ofs + 3];
        return value;
    }
    public static short I16(ReadOnlySpan<byte> buffer, int ofs = 0)
    {
        if (ofs + 2 > buffer.Length) return 0;
        short value;
        // The shifted high byte cast to short carries the sign; e.g. FF FE gives -2.
        value = (short)(buffer[ofs] << 8);
        value |= buffer[ofs + 1];
        return value;
    }

    public static ushort U16(ReadOnlySpan<byte> buffer, int ofs = 0)
    {
        if (ofs + 2 > buffer.Length) return 0;
        ushort value;
        value = (ushort)(buffer[ofs] << 8);
        value |= buffer[ofs + 1];
        return value;
    }
    //---------------------------------------------
    //Writer
    public static void W32(Span<byte> buffer, uint value, int ofs = 0)
    {
        // ofs + 3 >= Length means fewer than four bytes fit from ofs; in that case nothing is
        // written and no error is raised.
        if (ofs + 3 >= buffer.Length)
            return;
        buffer[ofs] = (byte)((value >> 24) & 0xFF);
        buffer[ofs + 1] = (byte)((value >> 16) & 0xFF);
        buffer[ofs + 2] = (byte)((value >> 8) & 0xFF);
        buffer[ofs + 3] = (byte)(value & 0xFF);
    }
    public static void W64(Span<byte> buffer, long value, int ofs = 0)
    {
        if (ofs + 7 >= buffer.Length)
            return;
        buffer[ofs] = (byte)((value >> 56) & 0xFF);
        buffer[ofs + 1] = (byte)((value >> 48) & 0xFF);
        buffer[ofs + 2] = (byte)((value >> 40) & 0xFF);
        buffer[ofs + 3] = (byte)((value >> 32) & 0xFF);
        buffer[ofs + 4] = (byte)((value >> 24) & 0xFF);
        buffer[ofs + 5] = (byte)((value >> 16) & 0xFF);
        buffer[ofs + 6] = (byte)((value >> 8) & 0xFF);
        buffer[ofs + 7] = (byte)(value & 0xFF);
    }

    public MP4Box(Mp4FragmentData fragment, string fourCC)
    {
        //save
        _fragment = fragment;
        // skip 4B box size
        _sizeOfs = _fragment.Ofs;
        // Skipping reserves the size field, so the box begins with size then fourCC; the size is
        // filled in only by Dispose.
        _fragment.Skip(4);

        //box name
        Write(fourCC);   //box.fourcc
    }

    public void Skip(int siz)
        => _fragment.Skip(siz);

    public void W32(int value)
    {
        _fragment.Write((byte)((value >> 24) & 0xFF));
        _fragment.Write((byte)((value >> 16) & 0xFF));
        _fragment.Write((byte)((value >> 8) & 0xFF));
        _fragment.Write((byte)(value & 0xFF));
    }

    public void W32(uint value)
    {
        _fragment.Write((byte)((value >> 24) & 0xFF));
        _fragment.Write((byte)((value >> 16) & 0xFF));
        _fragment.Write((byte)((value >> 8) & 0xFF));
        _fragment.Write((byte)(value & 0xFF));
    }

    public void W8(byte value)
        => _fragment.Write((byte)(value & 0xFF));

    public void W16(ushort value)
    {
        _fragment.Write((byte)((value >> 8) & 0xFF));
        _fragment.Write((byte)(value & 0xFF));
    }

    public void W16(short value)
    {
        _fragment.Write((byte)((value >> 8) & 0xFF));
        _fragment.Write((byte)(value & 0xFF));
    }

    public void W64(ulong value)
    {
        _fragment.Write((byte)((value >> 56) & 0xFF));
        _fragment.Write((byte)((value >> 48) & 0xFF));
        _fragment.Write((byte)((value >> 40) & 0xFF));
        _fragment.Write((byte)((value >> 32) & 0xFF));
        _fragment.Write((byte)((value >> 24) & 0xFF));
        _fragment.Write((byte)((value >> 16) & 0xFF));
        _fragment.Write((byte)((value >> 8) & 0xFF));
        _fragment.Write((byte)(value & 0xFF));
    }

    /// <summary>
    /// Each ASCII byte is written unchanged except '?', which becomes 0xA9; e.g. "?nam" writes
    /// 0xA9, 'n', 'a', 'm'. Encoding.ASCII turns non-ASCII characters into '?', so those also come
    /// out as 0xA9.
    /// </summary>
    public void Write(string fourCC)
    {
        foreach (byte b in Encoding.ASCII.GetBytes(fourCC))
            _fragment.Write(b == '?' ? (byte)0xA9 : b);
    }
    
    /// <summary>
    /// Writes a 32-bit big-endian length prefix, then the bytes.
    /// </summary>
    public void Write(List<byte> data)
    {
        W32(data.Count);
        _fragment.Write(data);
    }

    /// <summary>
    /// Writes a complete box header by hand; the caller's size is written as given and is not
    /// patched later.
    /// </summary>
    public void Write(string fourCC, int size)
    {
        W32(size);
        Write(fourCC);
    }

    public void Write(ReadOnlySpan<byte> data)
    {
        W32(data.Length);
        _fragment.Write(data);
    }

    public void Dispose()
    {
        // The size runs from the size field to the current offset, so it includes the 8-byte
        // header; e.g. a header plus 12 payload bytes gives 20. The offset is restored afterwards
        // so writing continues after the box.
        var current = _fragment.Ofs;
        var boxSize = current - _sizeOfs;
        _fragment.Seek(_sizeOfs);
        W32(boxSize);
        _fragment.Seek(current);
    }
}
