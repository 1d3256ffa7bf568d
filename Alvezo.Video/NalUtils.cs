/*
 * Finds Annex B start codes (00 00 01) in byte buffers with several scanners and collects their
 * offsets. NalOffsets calls FindNextNalFast repeatedly, slicing past each code and adding back the
 * skipped bytes so that offsets stay absolute. It can also stop at the first frame-start unit of a
 * given codec.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics;
using System.Runtime.Intrinsics.X86;

namespace Alvezo.Video
{
    public class NalUtils
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int FindNextNal(byte[] data)
        {
            for (var i = 0; i < data.Length - 2; i++)
                if (data[i] == 0x00 && data[i + 1] == 0x00 && data[i + 2] == 0x01)
                    return i;

            return -1;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static unsafe int FindNextNalUnsafeUShort(byte[] data)
        {
            fixed (byte* ptr = data)
            {
                var pos = ptr;
                // The bound stops three bytes short of the end, so a code whose 0x01 is the last
                // byte is not found.
                for (var i = 0; i < data.Length - 3; i++, pos++)
                {
                    if (*(ushort*)pos == 0 && pos[2] == 0x01)
                        return i;
                }
            }

            return -1;
        }


        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int FindNextNalFast(byte[] data)
        {
            return FindNextNalFast(data.AsSpan());
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static unsafe int FindNextNalFast(ReadOnlySpan<byte> data)
        {
            fixed (byte* p = &data[0])
            {
                var ptr = p;
                var startPtr = ptr;
                var rangeEndPtr = ptr + data.Length - 4;
                // Each four-byte read tests codes at ptr and ptr + 1, so steps of two cover every
                // position. The last read starts five bytes before the end, so a code needs at
                // least one byte after it.
                while (ptr < rangeEndPtr)
                {
                    // Loads are little-endian: 00 00 01 40 reads as 0x40010000 and matches at ptr,
                    // while 40 00 00 01 reads as 0x01000040 and matches at ptr + 1. A four-byte
                    // code 00 00 00 01 is therefore reported at its second zero.
                    var val = *(uint*)ptr;
                    if ((val & 0x00ffffff) == 0x00010000) return (int)(ptr - startPtr);
                    if ((val & 0xffffff00) == 0x01000000) return (int)(ptr - startPtr) + 1;

                    ptr += 2;
                }
            }

            return -1;
        }

        public static unsafe int FindNextNalSse41(byte[] data, int marker)
        {
            // Without BMI1 or SSE4.1 the result is 0, the same value as a code found at index 0.
            if (!Bmi1.IsSupported) return 0;
            if (!Sse41.IsSupported) return 0;
            // Only eight-byte blocks with sixteen readable bytes from their start are scanned, so
            // a code near the end of the array may not be found.
            var pos = data.Length & (-8);

            var zero = Vector128<short>.Zero;
            var marker128 = Vector128.CreateScalar(marker).AsByte();

            fixed (byte* bp = data)
            {
                for (var i = 0; i < pos && i + 16 <= data.Length; i += 8)
                {
                    var inDwords2 = Sse2.LoadVector128(bp + i).AsInt16();
                    var shiftedInDwords2 = Sse2.ShiftRightLogical128BitLane(inDwords2, 3);
                    shiftedInDwords2 = Sse41.ConvertToVector128Int16(shiftedInDwords2.AsByte());
                    // Lane k gets the sum of absolute differences between bytes i+k..i+k+3 and
                    // marker's bytes (low byte first), minus byte i+k+3 from the shifted vector; a
                    // result of zero is a match. For example, with marker bytes 00 00 01 00, the
                    // window 00 00 01 x sums to x, so any fourth byte matches.
                    inDwords2 = Sse41.MultipleSumAbsoluteDifferences(inDwords2.AsByte(), marker128, 0).AsInt16();
                    inDwords2 = Sse2.Subtract(inDwords2, shiftedInDwords2);
                    var result2 = Sse2.CompareEqual(inDwords2, zero);
                    var found = !Sse41.TestC(zero.AsUInt16(), result2.AsUInt16());
                    if (found)
                    {
                        // MoveMask gives two bits per 16-bit lane, so half the trailing-zero count
                        // is the offset within the block.
                        var marks = Sse2.MoveMask(result2.AsByte());
                        var shift = Bmi1.TrailingZeroCount((uint)marks);
                        shift >>= 1;
                        return i + (int)shift;
                    }
                }
            }

            return -1;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static Vector256<byte> LSR256(Vector256<byte> src, byte cnt)
        {
            // Control 0b10000001 moves the high lane down and zeroes the high lane, so AlignRight
            // yields a whole-vector right shift by cnt bytes for cnt below 16.
            var tmp = Avx2.Permute2x128(src, src, 0b10000001);
            return Avx2.AlignRight(tmp, src, cnt);
        }

        public static unsafe int FindNextNalAvx2(byte[] data, int marker)
        {
            var pos = data.Length & (-8);

            var zero = Vector256<short>.Zero;
            var marker256 = Vector256.CreateScalar(marker).AsByte();

            fixed (byte* bp = data)
            {
                // Each pass runs two eight-offset blocks, starting at bytes i and i + 8, so it
                // needs 32 readable bytes and advances by 16.
                for (var i = 0; i < pos && i + 32 <= data.Length; i += 8 * 2)
                {
                    var inDwords2 = Avx.LoadVector256(bp + i).AsInt16();

                    var inShifted256 = Avx2.Permute2x128(inDwords2, inDwords2, 0b10000001);
                    var inShifted4 = Avx2.AlignRight(inShifted256, inDwords2, 3);

                    var inShifted256_0 = Avx2.ConvertToVector256Int16(inShifted4.GetLower().AsByte());
                    var in0 = inDwords2.GetLower().AsByte();
                    var in1 = LSR256(inDwords2.AsByte(), 8).GetLower();

                    var sad0 = Sse41.MultipleSumAbsoluteDifferences(in0, marker256.GetLower(), 0)
                        .AsInt16();
                    var sad1 = Sse41.MultipleSumAbsoluteDifferences(in1, marker256.GetLower(), 0)
                        .AsInt16();
                    var inDwords2_256 = Vector256.Create(sad0, sad1);
                    inDwords2_256 = Avx2.Subtract(inDwords2_256, inShifted256_0);
                    var result2 = Avx2.CompareEqual(inDwords2_256, zero);
                    var found = !Avx.TestC(zero.AsUInt16(), result2.AsUInt16());

                    if (found)
                    {
                        var marks = Avx2.MoveMask(result2.AsByte());
                        var shift = Bmi1.TrailingZeroCount((uint)marks);
                        shift >>= 1;
                        return i + (int)shift;
                    }
                }
            }

            return -1;
        }



        public static List<int> NalOffsets(ReadOnlySpan<byte> data, H26xCodec stopOnFrameStart = H26xCodec.Unknown)
        {
            var result = new List<int>();
            var headRemovedBytes = 0;
            // With a code at 0 and the next one 10 bytes on, the second search runs on the slice
            // starting at 3, finds the code at 7 and records 3 + 7.
            while (data.Length > 3)
            {
                var pos = FindNextNalFast(data);
                if (pos == -1) break;
                result.Add(headRemovedBytes + pos);
                // A frame-start unit is recorded before the loop stops, so it is the last entry.
                // data[pos + 3] exists because FindNextNalFast only reports codes followed by at
                // least one byte.
                if (stopOnFrameStart == H26xCodec.H264)
                {
                    // data[pos + 3] is the unit header that follows the three start-code bytes.
                    var nut = H264.AsNUT(data[pos + 3]);
                    if (H264.IsFrameStart(nut)) break;
                }
                else if (stopOnFrameStart == H26xCodec.H265)
                {
                    var nut = H265.AsNUT(data[pos + 3]);
                    if (pos + 5 < data.Length && H265.IsFrameStart(nut, data[pos + 5])) break;
                }

                data = data.Slice(pos + 3, data.Length - pos - 3);
                headRemovedBytes += pos + 3;
            }

            return result;
        }


        public static List<int> NalOffsets(byte[] data, H26xCodec stopOnFrameStart = H26xCodec.Unknown)
        {
            return NalOffsets(data.AsSpan(), stopOnFrameStart);
        }
    }
}
