using System.Collections.Concurrent;
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers
{
    /// <summary>
    /// Helper/Container class for storing in-memory <see cref="Alarm"/> items
    /// </summary>
    public class AlarmHelper
    {
        /// <summary>
        /// Returns a collection of all active <see cref="Alarm"/> items,
        /// where <see cref="Alarm.Active"/> is true
        /// </summary>
        public static BlockingCollection<Alarm> ActiveItems =>
            Items.Where(i => i.Active).ToBlockingCollection();

        /// <summary>
        /// Collection of in-memory Alarm items
        /// </summary>
        public static BlockingCollection<Alarm> Items { get; set; } = new();
        
        /// <summary>
        /// Runs on first use of the class, so Items is already populated before any patched getter
        /// reads it.
        /// </summary>
        static AlarmHelper()
        {
            AssignDefaultItems();
        }

        /// <summary>
        /// Assigns default in-memory <see cref="Alarm"/> items
        /// </summary>
        public static void AssignDefaultItems()
        {
            // Replaces the whole collection, so references to the previous one keep the old items.
            Items = CreateAlarms(8);
        }

        /// <summary>
        /// Creates in-memory <see cref="Alarm"/> items
        /// </summary>
        /// <param name="count"></param>
        /// <param name="isActive"></param>
        /// <returns></returns>
        public static BlockingCollection<Alarm> CreateAlarms(int count, Func<int, bool>? isActive = null)
        {
            // The default passes the 1-based item number to IsOdd, so alarm 1 is tested rather
            // than index 0.
            isActive ??= i => i.IsOdd();
            var items = new BlockingCollection<Alarm>();
            for (var i = 0; i < count; i++)
            {
                // Numbers are 1-based for names and predicates. For example, index 0 becomes
                // "Alarm 1".
                var itemNumber = i + 1;
                var item = new Alarm
                {
                    Guid = Guid.NewGuid(),
                    Active = isActive(itemNumber),
                    Name = $"Alarm {itemNumber}",
                    // Alarm n is raised by event n, while there is one.
                    Event = EventHelper.Items.ElementAtOrDefault(i)?.RegNode ?? Guid.Empty,
                    AlarmMessage = $"Test Alarm message {itemNumber}",
                    AlarmScene = $"Test Alarm scene {itemNumber}"
                };
                items.Add(item);
            }

            return items;
        }
    }
}
