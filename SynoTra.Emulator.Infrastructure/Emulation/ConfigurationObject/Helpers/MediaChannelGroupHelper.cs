/*
 * Holds a static list of media channel group names, filled with eight entries at first use.
 */
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using System.Collections.Concurrent;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers
{
    public class MediaChannelGroupHelper
    {
        public static BlockingCollection<string> Items { get; set; } = [];

        static MediaChannelGroupHelper()
        {
            AssignDefaultItems();
        }

        public static void AssignDefaultItems()
        {
            Items = CreateMediaChannelGroups(8);
        }


        /// <summary>
        /// Names are numbered from 1, so count 8 gives "TestGroup 1" to "TestGroup 8"; zero or less
        /// gives an empty collection.
        /// </summary>
        public static BlockingCollection<string> CreateMediaChannelGroups(int count)
        {
            var result = new BlockingCollection<string>();
            for (int i = 0; i < count; i++)
            {
                var item = $"TestGroup {i + 1}";

                result.Add(item);
            }

            return result;
        }
    }
}
