/*
 * Generates sample timers with main-tick and embedded-tick actions and keeps them in a static
 * collection. Six timers are built at first use, and FindByIdentifier looks one up by numeric
 * TimerID or by name.
 */
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using System.Collections.Concurrent;
using Timer = Ellevia.GSharedUtilitiesNET.Timer;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers
{
    public class TimerHelper
    {
        public static BlockingCollection<Timer> Items { get; set; } = [];

        /// <summary>
        /// Limits for the default action-count rules in CreateTimers, read each time a timer is
        /// built.
        /// </summary>
        public static int MaxOnMainTickActions { get; set; } = 10;

        public static int MaxOnOnEmbeddedTickActions { get; set; } = 10;

        static TimerHelper()
        {
            AssignDefaultItems();
        }

        public static void AssignDefaultItems()
        {
            Items = CreateTimers(6);
        }

        /// <summary>
        /// Timer n is numbered from 1 and gets TimerID n; by default its main-tick count uses n and
        /// its embedded-tick count uses n+1, so timer 1 passes 1 and 2 to
        /// GetValueWithMinMaxVaidation. IsActive defaults to DataHelper.IsOdd of n.
        /// </summary>
        public static BlockingCollection<Timer> CreateTimers(
            int count,
            Func<int, bool>? isActive = null,
            Func<int, int>? onMainTichActionsCount = null,
            Func<int, int>? onEmbeddedTickActionsCount = null)
        {
            isActive ??= (i) => DataHelper.IsOdd(i);
            onMainTichActionsCount ??= (i) => DataHelper.GetValueWithMinMaxVaidation(i, 1, MaxOnMainTickActions);
            onEmbeddedTickActionsCount ??= (i) => DataHelper.GetValueWithMinMaxVaidation(i + 1, 1, MaxOnOnEmbeddedTickActions);
            var result = new BlockingCollection<Timer>();
            for (int i = 0; i < count; i++)
            {   var m = i+1;
                var item = new Timer
                {
                    TimerID = m,
                    Name = $"Timer {m}",
                    Description = $"Timer description {m}",
                    IsActive = isActive(m),
                    RegNode = Guid.NewGuid(),
                    OnMainTickActions = CreateActions(onMainTichActionsCount(m), "OnMainTickActions"),
                    OnEmbeddedTickActions = CreateActions(onEmbeddedTickActionsCount(m), "OnEmbeddedTickActions"),
                };

                result.Add(item);
            }

            return result;
        }

        /// <summary>
        /// Order is 0-based while the Action text is 1-based, so "OnMainTickActions 1" has Order 0;
        /// a negative count makes Enumerable.Range throw.
        /// </summary>
        public static List<TimerAction> CreateActions(int count, string prefix = "timer action")
        {
            return Enumerable.Range(0, count).Select(i => new TimerAction
            {
                RegNode = Guid.NewGuid(),
                Order = i,
                Action = $"{prefix} {i + 1}"
            }).ToList();
        }

        /// <summary>
        /// Numeric identifiers match only TimerID, and other strings need an exact Name match;
        /// returns null when none is found.
        /// </summary>
        public static Timer? FindByIdentifier(string identifier)
        {
            if (int.TryParse(identifier, out var timerId))
            {
                return Items?.FirstOrDefault(x => x.TimerID == timerId);
            }

            return Items?.FirstOrDefault(x => x.Name == identifier);
        }
    }
}
