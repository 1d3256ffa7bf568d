// Example: decodes an H.264 file, halves each picture, encodes it again and fragments the new
// stream to MP4 with a metadata SEI per picture.
// dotnet run --project Alvezo.Video.Codecs.Example -- in.h264 out.mp4
using Alvezo.Video.Codecs;

if (args.Length < 2)
{
    Console.WriteLine("usage: in.h264 out.mp4");
    return 1;
}
if (!AVCodecsDll.StartUp()) return 1;

H26xInfo info;
CodecType codec;
List<(int offset, int size)> pictures;
byte[] data;
try
{
    data = AVUtils.ReadH26xToMemoryAndSplitIntoFrames(args[0], out info, out codec, out pictures);
}
catch (Exception e) when (e is IOException or UnauthorizedAccessException)
{
    Console.Error.WriteLine($"{args[0]}: {e.Message}");
    return 1;
}
if (data.Length == 0)
{
    Console.Error.WriteLine($"{args[0]}: no H.264 or H.265 stream found");
    return 1;
}
using var decoder = new VideoDecoder();
using var resizer = new VideoResizeAndConvert(info.width / 2, info.height / 2, FrameFormat.YV12);
using var encoder = new VideoEncoder();
using var fragmenter = new AVMP4Fragmenter();
decoder.Open(CodecImplementation.LibAV, codec);
encoder.Open(CodecImplementation.LibAV, CodecType.H264, "");

using var mp4 = File.Create(args[1]);
var encoded = new byte[1 << 20];
var fragment = new byte[1 << 20];
long time = 0;
foreach (var (offset, size) in pictures)
{
    decoder.Push(data.AsSpan(offset, size));
    PopAll();
}
// An empty push drains the decoder of the pictures it still holds (B-frames reorder).
decoder.Push(ReadOnlySpan<byte>.Empty);
PopAll();
Console.WriteLine($"{args[0]}: {pictures.Count} pictures {info.width}x{info.height} -> {args[1]}: {time / 40} pictures {info.width / 2}x{info.height / 2}");
return 0;

void PopAll()
{
    while (decoder.Pop(out var frame) == 0)
    {
        if (resizer.Execute(frame, out var small) != 0) continue;
        int n = encoder.Encode(small, encoded);
        if (n <= 0) continue;
        fragmenter.Push(encoded.AsSpan(0, n), time, $"{{\"time\":{time}}}");
        mp4.Write(fragment, 0, fragmenter.Read(ref fragment));
        time += 40;
    }
}
