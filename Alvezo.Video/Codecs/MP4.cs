/*
 * Parses ISO base media (MP4) box structures held in memory or read from a file. It reads box
 * headers, finds boxes at the top level or inside container boxes, splits fragmented files at sidx
 * or moof boxes, and rewrites mdat payloads into start-code-delimited H.264/H.265 units.
 * ParseFragment walks the moof boxes of a buffer and returns one entry per fragment. It can also
 * renumber their sequence numbers and decode times from counters that the caller carries between
 * calls. Timing helpers convert between MP4 epoch seconds and DateTimeOffset, and between 90 kHz
 * ticks and milliseconds.
 */
using System.Buffers;
using System.Buffers.Binary;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text;
using static System.BitConverter;


namespace Alvezo.Video.Codecs;


public class MP4
{
    /// <summary>
    /// Seconds between the MP4 epoch (1904-01-01) and the Unix epoch (1970-01-01), used to shift
    /// creation times between the two.
    /// </summary>
    public const Int64 Unix2Mp4Epoch = 2082844800;
    /// <summary>
    /// Sentinel returned by TfdtTimestamp when the tfdt box is shorter than the 20 bytes needed for
    /// its 64-bit decode time.
    /// </summary>
    public const Int64 InvalidTfdt = -1;
    public static readonly DateTimeOffset Epoch = new(year: 1904, month: 1, day: 1, hour: 0, minute: 0, second: 0, TimeSpan.Zero);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static Int32 FindFourCC(ReadOnlySpan<Byte> data, String fourCC, Int32 ofs = 0, Int32 stepSize = 4)
    {
        // Returns the first offset, on the stepSize grid from ofs, whose four ASCII bytes equal
        // fourCC, or -1 if there is none. The codec probes use step 1, so a match can fall
        // anywhere in the bytes, payload included.
        for (; ofs + 4 <= data.Length; ofs += stepSize)
        {
            String ft = Encoding.ASCII.GetString(data.Slice(ofs, 4));
            if (ft == fourCC)
                return ofs;
        }

        return -1;
    }


    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static Boolean IsH264(ReadOnlySpan<Byte> data)
        => FindFourCC(data, "avc1", 0, 1) >= 0;


    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static Boolean IsH265(ReadOnlySpan<Byte> data)
        => FindFourCC(data, "hev1", 0, 1) >= 0 || FindFourCC(data, "hvc1", 0, 1) >= 0;


    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static H26xCodec GetCodec(ReadOnlySpan<Byte> data)
        => IsH264(data) ? H26xCodec.H264 : IsH265(data) ? H26xCodec.H265 : H26xCodec.Unknown;


    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static (Int32, String) MP4Tag(ReadOnlySpan<Byte> data, Int32 ofs = 0)
    {
        // Reads a box header: a 32-bit big-endian size, then a four-character type. With fewer
        // than 8 bytes left it yields (0, ""), which every caller's size check rejects. A size
        // byte of 0x80 or more gives a negative Int32.
        if (ofs > data.Length - 8)
            return (0, "");
        Int32 sz = (data[ofs] << 24) + (data[ofs + 1] << 16) + (data[ofs + 2] << 8) + data[ofs + 3];
        String fourCC = Encoding.ASCII.GetString(data.Slice(ofs + 4, 4));
        return (sz, fourCC);
    }


    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static Int32 ReadInt32BE(ReadOnlySpan<Byte> data, Int32 ofs = 0)
    {
        if (ofs > data.Length - 8)
            return 0;
        return (data[ofs] << 24) + (data[ofs + 1] << 16) + (data[ofs + 2] << 8) + data[ofs + 3];
    }


    /// <summary>
    /// Works in place and needs the whole span to be exactly one mdat box. Each 4-byte length
    /// prefix is read first and only then overwritten, so the order matters. For example, a 22-byte
    /// span "mdat" + 00 00 00 0A + 10 bytes ends as 8 zero bytes, a start code, then the same 10
    /// bytes.
    /// </summary>
    public static unsafe Boolean MDat2Frame(H26xCodec codec, Span<Byte> frame, ref String? json)
    {
        // Convert mdat nested boxes to 00 00 00 01 delimited NUT frames
        Int32 ofs = 0;
        (Int32 length, String tag) = MP4Tag(frame, ofs);
        if (tag != "mdat") return false;
        if (length != frame.Length) return false;
        ofs = 8; // Skip mdat box header

        // Clear mdat BoxHeader
        frame.Slice(0, 8).Clear();

        // Iterate over NUTs
        while (ofs < frame.Length - 4)
        {
            length = ReadInt32BE(frame, ofs);

            Span<Byte> patch = frame.Slice(ofs, 4);
            // The Int32 0x01000000 lands as the bytes 00 00 00 01 on a little-endian machine.
            fixed (Byte* pp = &patch.GetPinnableReference())
            {
                *(Int32*)pp = 0x0100_0000;
            }

            ofs += 4;

            // Validate length against frame bounds
            if (length < 0 || length > frame.Length - ofs)
                return false;

            // SEI decoding runs only while json is an empty string. A null json turns it off, and
            // once Decode returns anything else, later SEI units are skipped.
            if (json != null && json == "")
            {
                if ((codec == H26xCodec.H264 && H264.AsNUT(frame[ofs]) == H264.NUT.SEI) ||
                    (codec == H26xCodec.H265 && H265.AsNUT(frame[ofs]) == H265.NUT.SEI))
                {
                    json = H26xSEI.Decode(codec, frame.Slice(ofs, length));
                }
            }

            ofs += length;
        }

        return true;
    }


    /// <summary>
    /// Walks top-level boxes only. It returns (offset, size) of the first box of that type, or (0,
    /// 0) when none is found or a size is below 8 or runs past the end. The FindTag overloads
    /// therefore yield an empty slice on a miss.
    /// </summary>
    public static (Int32, Int32) FindTagIdx(ReadOnlySpan<Byte> frame, String searchTag)
    {
        Int32 ofs = 0;
        while (ofs < frame.Length)
        {
            (Int32 length, String tag) = MP4Tag(frame, ofs);
            if (length < 8 || length > frame.Length - ofs)
                return (0, 0);
            if (tag == searchTag)
                return (ofs, length);
            ofs += length;
        }

        return (0, 0);
    }


    public static ReadOnlySpan<Byte> FindTag(ReadOnlySpan<Byte> frame, String searchTag)
    {
        (Int32 ofs, Int32 length) = FindTagIdx(frame, searchTag);
        return frame.Slice(ofs, length);
    }

    public static Span<Byte> FindTag(Span<Byte> frame, String searchTag)
    {
        (Int32 ofs, Int32 length) = FindTagIdx(frame, searchTag);
        return frame.Slice(ofs, length);
    }

    public static ReadOnlyMemory<Byte> FindTag(ReadOnlyMemory<Byte> frame, String searchTag)
    {
        (Int32 ofs, Int32 length) = FindTagIdx(frame.Span, searchTag);
        return frame.Slice(ofs, length);
    }

    public static Memory<Byte> FindTag(Memory<Byte> frame, String searchTag)
    {
        (Int32 ofs, Int32 length) = FindTagIdx(frame.Span, searchTag);
        return frame.Slice(ofs, length);
    }


    /// <summary> tags with subtags </summary>
    public static (Int32, Int32) FindSubTagIdx(ReadOnlySpan<Byte> frame, String searchTag)
    {
        Int32 ofs = 0;
        while (ofs < frame.Length)
        {
            (Int32 length, String tag) = MP4Tag(frame, ofs);

            if (length < 8 || length > frame.Length - ofs)
                return (0, 0);

            if (tag == searchTag)
                return (ofs, length);

            // Recurses into these container types only. Offsets found inside are rebased by the
            // parent payload start, so the result is always relative to the span passed in.
            if (tag is "moov" or "trak" or "mdia" or "minf" or "stbl" or "moof" or "traf" or "mvex")
            {
                Int32 payloadOfs = ofs + 8;
                ReadOnlySpan<Byte> subFrame = frame.Slice(payloadOfs, length - 8);

                (Int32 childOfs, Int32 childLength) = FindSubTagIdx(subFrame, searchTag);

                if (childLength > 0)
                    return (payloadOfs + childOfs, childLength);
            }

            ofs += length;
            if (length <= 0)
                return (0, 0);
        }

        return (0, 0);
    }

    public static ReadOnlySpan<Byte> FindSubTag(ReadOnlySpan<Byte> frame, String searchTag)
    {
        (Int32 ofs, Int32 length) = FindSubTagIdx(frame, searchTag);
        return frame.Slice(ofs, length);
    }

    public static Span<Byte> FindSubTag(Span<Byte> frame, String searchTag)
    {
        (Int32 ofs, Int32 length) = FindSubTagIdx(frame, searchTag);
        return frame.Slice(ofs, length);
    }

    /// <summary> MP4 file oriented </summary>
    public static async Task<Int64> FindNextTagAsync(FileStream f, String searchTag, Int64 maxSize)
    {
        Byte[] sizBuf = new Byte[4];
        Byte[] tagBuf = new Byte[4];

        while (f.Position < maxSize)
        {
            Int64 ofs = f.Position;
            _ = await f.ReadAsync(sizBuf);
            _ = await f.ReadAsync(tagBuf, 0, 4);

            UInt64 siz = (UInt64)((sizBuf[0] << 24) + (sizBuf[1] << 16) + (sizBuf[2] << 8) + sizBuf[3]);

            String tag = Encoding.ASCII.GetString(tagBuf);

            _ = f.Seek(ofs + (Int64)siz, SeekOrigin.Begin);

            if (tag == searchTag)
                return ofs;

            if (siz == 0)
                break;
        }

        return -1;
    }


    public static async Task<List<Int64>> SplitFragmentedMp4FileSegmentsAsync(String fName)
    {
        List<Int64> segments = new();
        using FileStream f = new(fName, FileMode.Open, FileAccess.Read);
        String splitTag = "sidx";
        // Looks for sidx only within the first 1024 bytes. If none is there, the file is split at
        // every moof instead.
        Int64 maxSize = Math.Min(f.Length, 1024);
        Int64 ofs = await FindNextTagAsync(f, splitTag, maxSize);
        if (ofs == -1)
            splitTag = "moof";

        _ = f.Seek(0, SeekOrigin.Begin);

        do
        {
            ofs = await FindNextTagAsync(f, splitTag, f.Length);
            if (ofs > 0)
                segments.Add(ofs);
        } while (ofs > 0);

        return segments;
    }


    /// <summary>
    /// Size stays 0 while ParseFragment collects moofs and is filled in by its second pass.
    /// </summary>
    public record FrameEntry(
        Memory<Byte> mp4,
        Int32 Offset,
        Int32 Size,
        Int32 DurationMs,
        Int64 TimestampMs,
        DateTimeOffset Datetime);


    /// <summary>
    /// The seqNo and mp4Timestamp refs carry counters across calls. With patch set, each moof's
    /// mfhd sequence number and tfdt time are overwritten from them; otherwise they are taken from
    /// the file. Either way, mp4Timestamp then advances by each moof's sample duration. Returns
    /// false with an empty list if a moof lacks a 16-byte mfhd, a 20-byte tfdt or a trun of at
    /// least 32 bytes.
    /// </summary>
    public static Boolean ParseFragment(Memory<Byte> mp4, ref UInt32 seqNo, ref Int64 mp4Timestamp, Boolean patch, out List<FrameEntry> frames)
    {
        frames = new();

        List<FrameEntry> moofs = new();
        // Wall-clock time starts at the tkhd creation time. The first moof's tfdt, in
        // milliseconds, is added to it, and each moof's duration is added after that.
        DateTimeOffset dto = CreationTime(mp4.Span);
        Boolean firstAccess = seqNo == 0;
        Int32 ofs = 0;
        Boolean firstTfdt = true;

        while (ofs < mp4.Length)
        {
            (Int32 length, String tag) = MP4Tag(mp4.Span, ofs);
            if (length < 8 || length > mp4.Length - ofs)
                break;

            if (tag == "moof" && length > 8)
            {
                Span<Byte> moof = mp4.Span.Slice(ofs + 8, length - 8);

                Span<Byte> mfhd = FindSubTag(moof, "mfhd");
                Span<Byte> tfdt = FindSubTag(moof, "tfdt");
                Span<Byte> trun = FindSubTag(moof, "trun");

                if (mfhd.Length != 16) return false;
                if (tfdt.Length != 20) return false;
                if (trun.Length < 32) return false;

                UInt32 trunFlags = MP4Box.U32(trun, 20) & 64;
                UInt32 sampleDuration = MP4Box.U32(trun, 24);

                if (firstTfdt)
                {
                    Int64 tfdtTimestamp = MP4Box.I64(tfdt, 12);
                    dto = dto.AddMilliseconds(TicksToMillis(tfdtTimestamp));
                }

                if (patch)
                {
                    MP4Box.W32(mfhd, seqNo++, 12);
                    MP4Box.W64(tfdt, mp4Timestamp, 12);
                }
                else
                {
                    seqNo = MP4Box.U32(mfhd, 12);
                    mp4Timestamp = MP4Box.I64(tfdt, 12);
                }

                // Integer division truncates: 3000 ticks gives 3000 / 90 = 33 ms.
                Int32 durationMs = (Int32)TicksToMillis(sampleDuration);

                // When seqNo was 0 on entry, the first fragment starts at offset 0, so it also
                // carries whatever boxes come before its moof.
                Int32 moofOfs = firstTfdt && firstAccess ? 0 : ofs;

                firstTfdt = false;

                moofs.Add(new(mp4, moofOfs, 0, durationMs, TicksToMillis(mp4Timestamp), dto));

                dto = dto.AddMilliseconds(durationMs);

                mp4Timestamp += sampleDuration;
            }

            ofs += length;
        }

        // Each fragment runs to the next moof's offset, and the last runs to the end of the
        // buffer. For example, moofs at 0, 1200 and 2500 in 4000 bytes give sizes 1200, 1300 and
        // 1500.
        for (Int32 i = 0; i < moofs.Count; i++)
        {
            FrameEntry curr = moofs[i];
            Int32 next = i + 1 < moofs.Count ? moofs[i + 1].Offset : mp4.Length;
            frames.Add(new(mp4, curr.Offset, next - curr.Offset, curr.DurationMs, curr.TimestampMs, curr.Datetime));
        }


        return true;
    }


    private static Int64 TfdtTimestamp(ReadOnlySpan<Byte> tfdt)
        => tfdt.Length >= 20 ? MP4Box.I64(tfdt, 12) : InvalidTfdt;


    /// <summary>
    /// Returns the first tfdt decode time, in milliseconds, of the given moof, or 0 when no usable
    /// tfdt is found.
    /// </summary>
    private static Int64 MillisFromFirstMoof(ReadOnlySpan<Byte> moof)
    {
        ReadOnlySpan<Byte> tfdt = FindSubTag(moof, "tfdt");
        Int64 ts = TfdtTimestamp(tfdt);
        return ts != InvalidTfdt ? TicksToMillis(ts) : 0;
    }

    /// <summary>
    /// Reads the 32-bit creation time at byte 12 of mvhd, the position it has in a version-0 box.
    /// CreationTime does the same with tkhd. withMs adds the first top-level moof's tfdt time in
    /// milliseconds.
    /// </summary>
    public static DateTimeOffset CreationTimeUtc(ReadOnlySpan<Byte> data, Boolean withMs = false)
    {
        ReadOnlySpan<Byte> mvhd = FindSubTag(data, "mvhd");
        UInt32 utc = MP4Box.U32(mvhd, 12);
        DateTimeOffset creation = FromSeconds(utc);

        if (withMs)
            creation = creation.AddMilliseconds(MillisFromFirstMoof(FindTag(data, "moof")));

        return creation;
    }

    public static DateTimeOffset CreationTime(ReadOnlySpan<Byte> data, Boolean withMs = false)
    {
        ReadOnlySpan<Byte> tkhd = FindSubTag(data, "tkhd");
        UInt32 utc = MP4Box.U32(tkhd, 12);
        DateTimeOffset creation = FromSeconds(utc);

        if (withMs)
            creation = creation.AddMilliseconds(MillisFromFirstMoof(FindTag(data, "moof")));

        return creation;
    }


    /// <summary>
    /// Converts to MP4 epoch seconds by adding the offset and truncating to 32 bits, so Unix time 0
    /// becomes 2082844800.
    /// </summary>
    public static UInt32 Seconds(DateTimeOffset datetime)
    {
        Int64 unixSeconds = datetime.ToUnixTimeSeconds();
        return (UInt32)(unixSeconds + Unix2Mp4Epoch);
    }


    /// <summary>
    /// Reverses Seconds: 2082844800 maps back to 1970-01-01 UTC.
    /// </summary>
    public static DateTimeOffset FromSeconds(UInt32 mp4Seconds)
        => DateTimeOffset.FromUnixTimeSeconds(mp4Seconds - Unix2Mp4Epoch);


    /// <summary>
    /// Divides by scale/1000. At the default 90 kHz, 180000 ticks becomes 2000 ms, and
    /// MillisToTicks maps 2000 ms back to 180000.
    /// </summary>
    public static Int64 TicksToMillis(Int64 timestamp, Int64 scale = 90000)
        => timestamp / (scale / 1000);

    public static Int64 MillisToTicks(Int64 millis, Int64 scale = 90000)
        => millis * (scale / 1000);
}
