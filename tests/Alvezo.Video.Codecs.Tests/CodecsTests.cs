using System.Runtime.InteropServices;
using System.Text;
using Xunit;

namespace Alvezo.Video.Codecs.Tests;

[Collection("media")]
public class CodecsTests(Media media)
{
    static (int w, int h, FrameFormat f) Size(AVFrame frame)
    {
        frame.Info(out var i);
        return (i.Width, i.Height, (FrameFormat)i.fourcc);
    }

    static byte[] Encode(AVFrame frame, Func<VideoEncoder, byte[], int> encode)
    {
        using var enc = new VideoEncoder();
        Assert.Equal(0, enc.Open(CodecImplementation.LibAV, CodecType.H264, ""));
        var buf = new byte[100_000];
        int n = encode(enc, buf);
        Assert.True(n > 0);
        return buf[..n];
    }

    static AVFrame Red(int w, int h)
    {
        var frame = new AVFrame(FrameFormat.YV12, w, h);
        frame.FillYUV(81, 90, 240);
        return frame;
    }

    [Fact]
    public void DecodesEachH264PictureToAFrameOfTheStreamSize()
    {
        var data = AVUtils.ReadH26xToMemoryAndSplitIntoFrames(media["t264.h264"], out _, out var codec, out var pictures);
        using var dec = new VideoDecoder();
        Assert.Equal(0, dec.Open(CodecImplementation.LibAV, codec));
        foreach (var (offset, size) in pictures)
        {
            Assert.Equal(0, dec.Push(data.AsSpan(offset, size)));
            Assert.Equal(0, dec.Pop(out var frame));
            Assert.Equal((320, 240, FrameFormat.YV12), Size(frame));
        }
    }

    [Fact]
    public void DecodesAJpegFile()
    {
        using var dec = new VideoDecoder();
        Assert.Equal(0, dec.Open(CodecImplementation.Auto, CodecType.JPEG));
        Assert.Equal(0, dec.DecompressFile(media["t.jpg"], out var frame));
        Assert.Equal((176, 144, FrameFormat.YV12), Size(frame));
    }

    [Fact]
    public void EncodedFrameDecodesBackToItsPicture()
    {
        using var frame = Red(64, 48);
        var h264 = Encode(frame, (enc, buf) => enc.Encode(frame, buf));

        using var dec = new VideoDecoder();
        dec.Open(CodecImplementation.LibAV, CodecType.H264);
        dec.Push(h264);
        Assert.Equal(0, dec.Pop(out var back));
        Assert.Equal((64, 48, FrameFormat.YV12), Size(back));
        Assert.Equal(0, back.Lock(out var d));
        Assert.InRange(Marshal.ReadByte(d.y, 20 * d.PitchY + 30), 77, 85);
        Assert.InRange(Marshal.ReadByte(d.v, 10 * d.PitchV + 15), 234, 246);
        back.Unlock();
    }

    [Fact]
    public void EncodeRectEncodesOnlyTheRectangle()
    {
        using var frame = Red(64, 48);
        var h264 = Encode(frame, (enc, buf) => enc.EncodeRect(frame, buf, new System.Drawing.Rectangle(8, 16, 32, 16)));

        using var dec = new VideoDecoder();
        dec.Open(CodecImplementation.LibAV, CodecType.H264);
        dec.Push(h264);
        Assert.Equal(0, dec.Pop(out var back));
        Assert.Equal((32, 16, FrameFormat.YV12), Size(back));
    }

    [Fact]
    public void ResizesAndConvertsAFrame()
    {
        using var src = Red(64, 48);
        using var vrc = new VideoResizeAndConvert(32, 24, FrameFormat.BGRA);
        Assert.Equal(0, vrc.Execute(src, out var bgra));
        Assert.Equal((32, 24, FrameFormat.BGRA), Size(bgra));
        bgra.Lock(out var d);
        var px = BitConverter.GetBytes(Marshal.ReadInt32(d.y, 12 * d.PitchY + 16 * 4));
        bgra.Unlock();
        Assert.True(px[2] > 220 && px[1] < 40 && px[0] < 40, string.Join(",", px));

        using var rgb = new AVFrame(FrameFormat.RGB, 16, 12);
        Assert.Equal(0, vrc.ExecuteTo(src, rgb));
        rgb.Lock(out d);
        Assert.True(Marshal.ReadByte(d.y) > 220 && Marshal.ReadByte(d.y, 1) < 40);
        rgb.Unlock();

        using var square = new AVFrame(FrameFormat.RGB, 12, 12);
        var crop = System.Drawing.Rectangle.Empty;
        Assert.Equal(0, VideoResizeAndConvert.GetCroppRect(src, square, ref crop));
        Assert.Equal(new System.Drawing.Rectangle(8, 0, 48, 48), crop);
    }

    [Fact]
    public void FragmentsAStreamToMp4ThatFfprobeReads()
    {
        var data = AVUtils.ReadH26xToMemoryAndSplitIntoFrames(media["t264.h264"], out _, out _, out var pictures);
        using var fragmenter = new AVMP4Fragmenter();
        using var mp4 = new MemoryStream();
        var buf = new byte[1 << 20];
        string meta = "", json = "";
        int n = 0;
        for (int i = 0; i < pictures.Count; i++)
        {
            meta = $"{{\"n\":{i},\"bookmark\":\"Süd\"}}";
            Assert.Equal(0, fragmenter.Push(data.AsSpan(pictures[i].offset, pictures[i].size), i * 40, meta));
            mp4.Write(buf, 0, n = fragmenter.Read(ref buf));
        }
        File.WriteAllBytes(media["out.mp4"], mp4.ToArray());

        var probe = media.Run("ffprobe", "-v error -count_frames -show_entries stream=codec_name,width,height,nb_read_frames -of csv=p=0 out.mp4");
        Assert.Equal("h264,320,240,50", probe.Trim());
        Assert.True(MP4.MDat2Frame(H26xCodec.H264, MP4.FindTag(buf.AsSpan(0, n), "mdat"), ref json));
        Assert.Equal(meta, json);
    }

    [Fact]
    public void ExampleWritesEveryPictureOfAStreamWithBFramesAndRefusesAMissingFile()
    {
        media.Run("ffmpeg", "-v error -y -f lavfi -i testsrc=size=320x240:rate=25 -t 1 -c:v libx264 -bf 2 -g 12 -pix_fmt yuv420p b.h264");
        var example = System.Reflection.Assembly.Load("Alvezo.Video.Codecs.Example").EntryPoint;

        Assert.Equal(0, example.Invoke(null, [new[] { media["b.h264"], media["b.mp4"] }]));
        Assert.Equal("160,120,25", media.Run("ffprobe", "-v error -count_frames -show_entries stream=width,height,nb_read_frames -of csv=p=0 b.mp4").Trim());
        Assert.Equal(1, example.Invoke(null, [new[] { media["none.h264"], media["none.mp4"] }]));
    }

    [Theory]
    [InlineData("t264.h264", CodecType.H264, 50)]
    [InlineData("t265.h265", CodecType.H265, 25)]
    public void SplitsAnH26xFileIntoPicturesWithItsStreamInfo(string file, CodecType expected, int count)
    {
        var data = AVUtils.ReadH26xToMemoryAndSplitIntoFrames(media[file], out var info, out var codec, out var pictures);
        Assert.Equal(expected, codec);
        Assert.Equal((320, 240), (info.width, info.height));
        Assert.Equal(count, pictures.Count);
        Assert.Equal(data.Length, pictures.Sum(p => p.size));
    }

    [Fact]
    public void FileWithoutSpsGivesNoPictures()
    {
        File.WriteAllBytes(media["not.h264"], [0, 0, 1, 0x41, 0x9a, 0, 0, 1, 0x41, 0x9b]);
        var data = AVUtils.ReadH26xToMemoryAndSplitIntoFrames(media["not.h264"], out _, out var codec, out var pictures);
        Assert.Equal((0, CodecType.Unknown, 0), (data.Length, codec, pictures.Count));
    }

    [Fact]
    public void CreatesAndFindsTheMetadataSei()
    {
        const string json = "{\"bookmark\":\"Tor Süd\"}";
        var picture = AVUtils.CreateH264MetaNal(json, AVGuids.uuid_gsec_json).Concat(new byte[] { 0, 0, 1, 0x65, 0x88, 0x84 }).ToArray();

        Assert.Equal(json, Encoding.UTF8.GetString(AVUtils.FindH264MetaData(picture, AVGuids.uuid_gsec_json)));
        Assert.True(AVUtils.FindH264MetaData(picture, Guid.NewGuid()).IsEmpty);
    }

    [Fact]
    public void MetadataSeiIsTheOneTheVideoStreamCarries()
    {
        const string json = "{\"dateTime\":1}";
        Assert.Equal(json, H26xSEI.Decode(H26xCodec.H264, AVUtils.CreateH264MetaNal(json, AVGuids.uuid_gsec_json)));
        var streamSei = H26xSEI.Encode(H26xCodec.H264, Encoding.UTF8.GetBytes(json), true).ToArray();
        Assert.Equal(json, Encoding.UTF8.GetString(AVUtils.FindH264MetaData(streamSei, AVGuids.uuid_gsec_json)));
    }

    [Fact]
    public void HasExifDataOnlyForAnExifSegment()
    {
        var jpg = File.ReadAllBytes(media["t.jpg"]);
        Assert.False(VideoDecoder.HasExifData(media["t.jpg"]));
        byte[] app1 = [0xFF, 0xE1, 0, 8, (byte)'E', (byte)'x', (byte)'i', (byte)'f', 0, 0];
        File.WriteAllBytes(media["exif.jpg"], [.. jpg[..2], .. app1, .. jpg[2..]]);
        Assert.True(VideoDecoder.HasExifData(media["exif.jpg"]));
    }

    [Fact]
    public void FrameRefusesASecondLockAndReallocOfAFrameItDoesNotOwn()
    {
        using var frame = Red(16, 16);
        Assert.Equal(0, frame.Lock(out _));
        Assert.Equal(-1, frame.Lock(out var second));
        Assert.Equal(nint.Zero, second.y);
        Assert.Equal(0, frame.Unlock());
        Assert.Equal(-1, frame.Unlock());

        using var vrc = new VideoResizeAndConvert(8, 8, FrameFormat.YV12);
        vrc.Execute(frame, out var owned);
        Assert.Equal(-1, owned.Realloc(32, 32, FrameFormat.YV12));
    }
}
