/*
 * Select the implementation behind a codec and the codec family it handles; zero means Auto or
 * Unknown.
 */
namespace Alvezo.Video.Codecs
{
    public enum CodecImplementation
    {
        Auto = 0,
        LibAV = 10,
        IntelHw = 20,
        IntelSw = 21,
        IntelAuto = 22
    }

    public enum CodecType
    {
        Unknown = 0,

        JPEG = 1,
        H264 = 2,
        H265 = 3
    }


}
