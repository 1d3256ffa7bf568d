/*
 * Declares a store of emulated images keyed by channel ID, filled from a list or from channel and
 * image pairs, cleared, replaced per channel and read by channel, with a timeout flag.
 */
using SynoTra.Emulator.Infrastructure.Emulation.Entities;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public interface IEmulationMediaRepository
{
    bool IsTimeout { get; set; }
    void AddImages(List<EmulationImage> images);

    void AddImages(ICollection<KeyValuePair<long, EmulationImage>> channelImagePairs);

    void Clear();

    /// <summary>
    /// Replaces the channel's image.
    /// </summary>
    void SetImage(long channelId, EmulationImage image);

    EmulationImage GetImageByChannelId(long channelId);
}
