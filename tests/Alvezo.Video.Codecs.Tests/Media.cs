using System.Diagnostics;
using Xunit;

namespace Alvezo.Video.Codecs.Tests;

/// <summary>
/// Starts the codec library and makes the test streams with ffmpeg in a temporary folder:
/// 320x240 H.264 (50 pictures) and H.265 (25 pictures), and a 176x144 JPEG.
/// </summary>
public sealed class Media : IDisposable
{
    readonly string _dir = Directory.CreateTempSubdirectory("avcodecs-").FullName;

    public Media()
    {
        Assert.True(AVCodecsDll.StartUp());
        const string src = "-f lavfi -i testsrc=size=320x240:rate=25 -pix_fmt yuv420p ";
        Run("ffmpeg", "-v error -y " + src + "-t 2 -c:v libx264 -g 25 -bf 0 t264.h264");
        Run("ffmpeg", "-v error -y " + src + "-t 1 -c:v libx265 -x265-params log-level=error:keyint=25 t265.h265");
        Run("ffmpeg", "-v error -y -f lavfi -i testsrc=size=176x144 -frames:v 1 t.jpg");
    }

    public string this[string name] => Path.Combine(_dir, name);

    public string Run(string tool, string args)
    {
        using var p = Process.Start(new ProcessStartInfo(tool, args) { WorkingDirectory = _dir, RedirectStandardOutput = true });
        var output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        Assert.Equal(0, p.ExitCode);
        return output;
    }

    public void Dispose() => Directory.Delete(_dir, true);
}

[CollectionDefinition("media")]
public class MediaCollection : ICollectionFixture<Media> { }
