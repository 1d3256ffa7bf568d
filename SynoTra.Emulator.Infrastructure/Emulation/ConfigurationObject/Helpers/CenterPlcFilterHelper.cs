using System.Collections.Concurrent;
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers
{
    /// <summary>
    /// Helper/Container class for storing in-memory <see cref="CenterPLCFilter"/> and it's <see cref="MaxActions"/>
    /// </summary>
    public class CenterPlcFilterHelper
    {
        /// <summary>
        /// Collection of in-memory <see cref="CenterPLCFilter"/> items
        /// </summary>
        public static BlockingCollection<CenterPLCFilter> Items { get; set; } = new();

        /// <summary>
        /// Maximum number of <see cref="CenterPLCFilterAction"/> in-memory
        /// </summary>
        public static int MaxActions { get; set; } = 4;

        static CenterPlcFilterHelper()
        {
            // Runs on first use of the class, so Items is populated before it is read.
            AssignDefaultItems();
        }

        /// <summary>
        /// Assigns default in-memory <see cref="CenterPLCFilter"/> items
        /// </summary>
        public static void AssignDefaultItems()
        {
            // Replaces the whole collection rather than clearing it.
            Items = CreateCenterPlcFilters(5);
        }

        /// <summary>
        /// Creates in-memory <see cref="CenterPLCFilter"/> items
        /// </summary>
        /// <param name="count"></param>
        /// <param name="actionsCount"></param>
        /// <returns></returns>
        public static BlockingCollection<CenterPLCFilter> CreateCenterPlcFilters(int count, Func<int, int>? actionsCount = null)
        {
            // The upper argument is MaxActions, read when the lambda runs.
            actionsCount ??= i => i.GetValueWithMinMaxVaidation(1, MaxActions);
            var items = new BlockingCollection<CenterPLCFilter>();
            for (var i = 0; i < count; i++)
            {
                var itemNumber = i + 1;
                var item = new CenterPLCFilter
                {
                    FilterID = itemNumber,
                    Name = $"CenterPlcFilter {itemNumber}",
                    Description = $"CenterPlcFilter description {itemNumber}",
                    RegNode = Guid.NewGuid(),
                    FilterActions = CreateFilterActions(itemNumber, actionsCount(itemNumber))
                };
                items.Add(item);
            }

            return items;
        }

        /// <summary>
        /// Create <see cref="CenterPLCFilterAction"/> in-memory
        /// </summary>
        /// <param name="filterId"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static List<CenterPLCFilterAction> CreateFilterActions(int filterId, int count)
        {
            // A negative count throws because it is used as the list capacity.
            var list = new List<CenterPLCFilterAction>(count);
            for (var actionId = 0; actionId < count; actionId++)
            {
                var item = new CenterPLCFilterAction
                {
                    ActionID = filterId * 100 + actionId + 1,
                    ActionName = $"FilterAction {actionId + 1}",
                    RegNode = Guid.NewGuid()
                };
                list.Add(item);
            }

            return list;
        }
    }
}
