/*
 * Static store of media channel info entries, empty at start; this class adds no entries itself.
 */
using Ellevia.GSharedUtilitiesNET;
using System.Collections.Concurrent;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers
{
    public class MediaChannelHelper
    {
        public static BlockingCollection<MediaChannelInfoStruct> Items { get; set; } = [];
    }
}
