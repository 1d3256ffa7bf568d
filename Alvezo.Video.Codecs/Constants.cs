/*
 * Shared codec enums plus a delegate that receives each new picture's bytes and a time value.
 */
namespace Alvezo.Video.Codecs;

public enum VRCType
{
    Unknown,
    libsws
}

public enum MemoryHandled
{
    InternallyByCSharp,
    ExternallyByNativeCode,
}

public delegate void OnNewPicture(ReadOnlySpan<byte> data, long time);

public enum WindowFlag
{
    Show = 0x1,
    Stretch = 0x2,
    /// <summary>
    /// Composite values are bit unions: Show 0x1 | Stretch 0x2 gives 0x3.
    /// </summary>
    ShowStretch = 0x3,
    Caption = 0x4,
    ShowStretchCaption = 0x7
}
