/*
 * Maps channel IDs to emulation images in a concurrent dictionary, and always returns some image
 * when a channel has none of its own. Images can be appended under new keys, added under given
 * keys, or set directly. IsTimeout is a flag that callers can set and read; this repository does
 * not act on it.
 */
using System.Collections.Concurrent;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public class EmulationMediaRepository : IEmulationMediaRepository
{
    private readonly ConcurrentDictionary<long, EmulationImage> _images = new();

    public bool IsTimeout { get; set; }

    public void AddImages(List<EmulationImage> images)
    {
        // New keys continue after the highest existing key. With keys {3, 7}, two images get keys
        // 8 and 9; on an empty store they start at 1.
        var firstNewKey = GetMaxKey() + 1;

        for (int i = 0; i < images.Count; i++)
        {
            _images.TryAdd(i + firstNewKey, images[i]);
        }
    }

    public void AddImages(ICollection<KeyValuePair<long, EmulationImage>> channelImagePairs)
    {
        foreach (var channelImagePair in channelImagePairs)
        {
            // TryAdd leaves an existing key unchanged, unlike SetImage, which overwrites.
            _images.TryAdd(channelImagePair.Key, channelImagePair.Value);
        }
    }

    public void Clear()
    {
        _images.Clear();
    }

    public void SetImage(long channelId, EmulationImage image)
    {
        _images[channelId] = image;
    }

    public EmulationImage GetImageByChannelId(long channelId)
    {
        if(_images.IsEmpty) throw new NullReferenceException(nameof(_images));

        if (_images.ContainsKey(channelId))
        {
            return _images[channelId];
        }

        // An unknown channel falls back to a position chosen by modulo. With 3 images, channel 10
        // maps to position 1.
        var index = channelId % _images.Count;
        return _images.ElementAt((int)index).Value;
    }

    /// <summary>
    /// Gets maximal key. In case of empty collection 0 index returned.
    /// </summary>
    private long GetMaxKey()
    {
        return _images.IsEmpty
            ? 0
            : _images.Keys.Max();
    }
}
