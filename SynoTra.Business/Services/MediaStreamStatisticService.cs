using SynoTra.Business.Stream.Models;
using System.Diagnostics;

namespace SynoTra.Business.Services;

/// <summary>
/// The statistic of one stream, kept up to date by the stream for each frame it sends.
/// </summary>
public class MediaStreamStatisticService : MediaStreamStatistic
{
    private readonly Stopwatch _clock = Stopwatch.StartNew();
    private long _bytes;

    public MediaStreamStatisticService(string type)
    {
        Type = type;
    }

    /// <summary>
    /// Counts the frame's bytes; kBps is the average since the stream started.
    /// </summary>
    public void Update(int bytes, bool keyFrame)
    {
        _bytes += bytes;
        var seconds = _clock.Elapsed.TotalSeconds;
        if (seconds > 0)
        {
            kBps = _bytes / 1024.0 / seconds;
        }
    }
}
