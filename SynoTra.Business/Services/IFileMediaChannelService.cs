/*
 * Media channel lookups; IsMediaChannel returns the matching channel or null, not a bool.
 */
using SynoTra.Business.Models;
using System.Collections.Generic;

namespace SynoTra.Business.Services
{
    public interface IFileMediaChannelService
    {
        MediaChannel? IsMediaChannel(long medidaChannelId);

        List<MediaChannel> GetMediaChannels();
    }
}
