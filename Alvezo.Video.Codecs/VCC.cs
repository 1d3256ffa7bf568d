/*
 * Holds H.26x stream parameters in a byte-packed sequential struct for native interop, plus
 * combinable bit flags naming parameter-set and IDR unit kinds.
 */
using System.Runtime.InteropServices;

namespace Alvezo.Video.Codecs;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct H26xInfo
{
    public int profile_idc;
    public int level_idc;
    public int max_num_ref_frames;
    public int width;
    public int height;
}

[Flags]
public enum H26xParserFlags
{
    None = 0,
    VPS = 0x01,
    SPS = 0x02,
    PPS = 0x04,
    IDR = 0x08
}
