/*
 * Maps H.265 NAL header bytes to unit types and turns start-code offsets into frame-start offsets.
 * FrameStartOfsFromNalPostions walks the offsets once, applying IsFrameStart to each slice and
 * remembering parameter-set positions so that a key frame can begin at its VPS.
 */
using System;
using System.Collections.Generic;

namespace Alvezo.Video;

public class H265
{
    /// <summary>
    /// A whole access unit delimiter: the type byte, then a second header byte of 1, then one
    /// payload byte.
    /// </summary>
    public static readonly byte[] AUD = { AsByte(NUT.AUD), 1, 240 };
    public static readonly byte[] SEI = { AsByte(NUT.SEI), 1 };
    public enum NUT
    {
        TRAIL_N = 0,
        TRAIL_R,
        TSA_N,
        TSA_R,
        STSA_N,
        STSA_R,
        RADL_N,
        RADL_R,
        RASL_N,
        RASL_R,
        RSV_VCL_N10,
        RSV_VCL_N12 = 12,
        RSV_VCL_N14 = 14,
        BLA_W_LP = 16,
        BLA_W_RADL,
        BLA_N_LP,
        IDR_W_RADL,
        IDR_N_LP,
        CRA,
        IRAP_VCL22,
        IRAP_VCL23,
        VPS = 32,
        SPS,
        PPS,
        AUD,
        EOS,
        EOB,
        FD,
        SEI,
        SUFF_SEI,
        RSV_NVCL41,
        RSV_NVCL44 = 44,
        RSV_NVCL45,
        RSV_NVCL47 = 47,
        UNSPEC48,
        UNSPEC55 = 55,
        UNSPEC56,
        UNSPEC63 = 63,
        UNKNOWN = 64,

        FIND_ANY = 255,
        NUT_MASK = 0x3F
    }

    /// <summary>
    /// Covers types 16 to 21 (BLA, IDR and CRA); IRAP_VCL22 and IRAP_VCL23 do not count.
    /// </summary>
    public static bool IsKeyFrame(NUT nut) => nut >= NUT.BLA_W_LP && nut <= NUT.CRA;
    public static bool IsPFrame(NUT nut) => nut <= NUT.RASL_R;

    public static bool IsFirst_slice_segment_in_pic_flag(byte b) => (b >> 7) > 0;
    public static bool IsFrameStart(NUT nut, byte sliceByte2) =>
        (IsPFrame(nut) || IsKeyFrame(nut)) && IsFirst_slice_segment_in_pic_flag(sliceByte2);
    /// <summary>
    /// The type sits in bits 1 to 6 of the first header byte, so 0x26 gives 19 (IDR_W_RADL) and
    /// 0x40 gives 32 (VPS).
    /// </summary>
    public static NUT AsNUT(byte value) => (NUT)((value >> 1) & (int)NUT.NUT_MASK);
    public static byte AsByte(NUT nut) => (byte)((byte)nut << 1);

    public static List<int> FrameStartOfsFromNalPostions(ReadOnlySpan<byte> data, List<int> nals)
    {
        var result = new List<int>();
        var hasAud = false;
        var vpsOfs = -1;
        var spsOfs = -1;
        var ppsOfs = -1;
        foreach (var nal in nals)
        {
            // Offsets point at three-byte start codes, so the header is at +3 and the slice byte
            // holding the first-slice flag is at +5.
            var nut = H265.AsNUT(data[nal + 3]);
            switch (nut)
            {
                case NUT.VPS:
                    vpsOfs = nal;
                    break;
                case NUT.SPS:
                    spsOfs = nal;
                    break;
                case NUT.PPS:
                    ppsOfs = nal;
                    break;
                case NUT.AUD: 
                    result.Add(nal);
                    hasAud = true;
                    break;
                default:
                    if (nal + 5 >= data.Length) break;
                    if (H265.IsFrameStart(nut, data[nal + 5])) 
                    {
                        var isKeyFrame = H265.IsKeyFrame(nut);
                        // A key frame that follows all three parameter sets starts at the VPS
                        // offset; if any of them is missing, the frame starts at itself.
                        if (isKeyFrame && (vpsOfs < 0 || spsOfs < 0 || ppsOfs < 0))
                        {
                            Console.WriteLine($"IDR without sps/pps found @{nal}");
                            vpsOfs = nal;
                        }

                        // Once an AUD is seen, hasAud stays set, and frame starts then come only
                        // from AUD offsets.
                        if (!hasAud)
                        {
                            result.Add(isKeyFrame ? vpsOfs : nal);
                            vpsOfs = ppsOfs = spsOfs = -1;
                        }
                    }
                    break;
            }
        }

        return result;
    }
}
