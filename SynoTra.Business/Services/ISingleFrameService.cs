using ALVEZO.Ellevia;
using SynoTra.Business.Models;
using System;
using System.Threading;

namespace SynoTra.Business.Services;

/// <summary>
/// Reads one frame; after a call to Read, the frame properties describe that frame. The service is
/// disposable and must be disposed by its owner.
/// </summary>
public interface ISingleFrameService : IDisposable
{
    /// <summary>
    /// Reads a frame from the given media channel.
    /// </summary>
    /// <param name="mediaChannelIdentifier">The media channel.</param>
    /// <param name="p">The snapshot request.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    int Read(long mediaChannelIdentifier, SnapshotParams p, CancellationToken cancellationToken);

    /// <summary>
    /// This is null until a frame has been read.
    /// </summary>
    byte[]? FrameData { get; set; }

    TFrameInfo FrameInfo { get; set; }

    int Width { get; set; }

    int Height { get; set; }

    string Format { get; set; }

    DateTimeOffset Time { get; set; }
}
