/*
 * Identifies the video codec: H.264, H.265, or Unknown (-1) when neither is detected.
 */
using System.Runtime.CompilerServices;


namespace Alvezo.Video;


public enum H26xCodec
{
    Unknown = -1,
    H264 = 0,
    H265 = 1,
}
