using System.Collections.Concurrent;
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers
{
    /// <summary>
    /// Helper/Container class for storing in-memory <see cref="Cycle"/> and it's <see cref="MaxChannels"/>
    /// </summary>
    public class CycleHelper
    {
        /// <summary>
        /// Collection of in-memory <see cref="Cycle"/> items
        /// </summary>
        public static BlockingCollection<Cycle> Items { get; set; } = new();

        /// <summary>
        /// Maximum number of <see cref="CycleChannel"/> in-memory
        /// </summary>
        public static int MaxChannels { get; set; } = 10;

        static CycleHelper()
        {
            // Runs on first use of the class, so Items is populated before it is read.
            AssignDefaultItems();
        }

        /// <summary>
        /// Assigns default in-memory <see cref="Cycle"/> items
        /// </summary>
        public static void AssignDefaultItems()
        {
            // Replaces the whole collection rather than clearing it.
            Items = CreateCycles(3);
        }

        /// <summary>
        /// Creates in-memory <see cref="Cycle"/> items
        /// </summary>
        /// <param name="count"></param>
        /// <param name="isActive"></param>
        /// <param name="channelsCount"></param>
        /// <returns></returns>
        public static BlockingCollection<Cycle> CreateCycles(int count, Func<int, bool>? isActive = null,
            Func<int, int>? channelsCount = null)
        {
            // The default passes the 1-based item number to IsOdd.
            isActive ??= i => i.IsOdd();
            // The upper argument is MaxChannels, read when the lambda runs.
            channelsCount ??= i => i.GetValueWithMinMaxVaidation(1, MaxChannels);
            var items = new BlockingCollection<Cycle>();
            for (var i = 0; i < count; i++)
            {
                var itemNumber = i + 1;
                var item = new Cycle
                {
                    CycleID = itemNumber,
                    IsActive = isActive(itemNumber),
                    Name = $"Cycle {itemNumber}",
                    Description = $"Cycle description {itemNumber}",
                    RegNode = Guid.NewGuid(),
                    CycleTime = 30,
                    Channels = CreateCycleChannels(Guid.NewGuid(), channelsCount(itemNumber))
                };

                items.Add(item);
            }

            return items;
        }

        /// <summary>
        /// Create <see cref="CycleChannel"/> in-memory
        /// </summary>
        /// <param name="channelId"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static List<CycleChannel> CreateCycleChannels(Guid channelId, int count)
        {
            // No capacity is given here. A count of zero or less yields an empty list without
            // throwing.
            var list = new List<CycleChannel>();

            for (var i = 0; i < count; i++)
            {
                var item = new CycleChannel
                {
                    MediaChannel = channelId,
                    Order = 1,
                    RegNode = Guid.NewGuid()
                };
                
                list.Add(item);
            }

            return list;
        }
    }
}
