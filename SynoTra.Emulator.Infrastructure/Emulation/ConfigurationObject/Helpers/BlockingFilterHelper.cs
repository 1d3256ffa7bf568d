using System.Collections.Concurrent;
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers
{
    /// <summary>
    /// Helper/Container class for storing in-memory <see cref="BlockingFilter"/> and it's <see cref="MaxFilters"/>
    /// </summary>
    public class BlockingFilterHelper
    {
        /// <summary>
        /// Collection of in-memory <see cref="BlockingFilter"/> items
        /// </summary>
        public static BlockingCollection<BlockingFilter> Items { get; set; } = new();

        /// <summary>
        /// Maximum number of <see cref="BlockingFilterAction"/> in-memory
        /// </summary>
        public static int MaxFilters { get; set; } = 7;

        static BlockingFilterHelper()
        {
            // Runs on first use of the class, so Items is populated before it is read.
            AssignDefaultItems();
        }

        /// <summary>
        /// Assigns default in-memory <see cref="BlockingFilter"/> items
        /// </summary>
        public static void AssignDefaultItems()
        {
            // Replaces the whole collection rather than clearing it.
            Items = CreateBlockingFilters(8);
        }

        /// <summary>
        /// Create in-memory <see cref="BlockingFilter"/> items
        /// </summary>
        /// <param name="count"></param>
        /// <param name="blockingFiltersCount"></param>
        /// <returns></returns>
        public static BlockingCollection<BlockingFilter> CreateBlockingFilters(int count, Func<int, int>? blockingFiltersCount = null)
        {
            // The upper argument is MaxFilters, read at call time. Each filter requests three
            // counts, for itemNumber, itemNumber + 1 and itemNumber + 2.
            blockingFiltersCount ??= i => i.GetValueWithMinMaxVaidation(1, MaxFilters);
            var items = new BlockingCollection<BlockingFilter>();
            for (var i = 0; i < count; i++)
            {
                var itemNumber = i + 1;
                var item = new BlockingFilter
                {
                    Order = i,
                    Name = $"BlockingFilter {itemNumber}",
                    RegNode = Guid.NewGuid(),
                    FilterActions = CreateFilterActions(blockingFiltersCount(itemNumber), "FilterActions"),
                    ActivateBy = CreateFilterActions(blockingFiltersCount(itemNumber + 1), "ActivateBy"),
                    DeactivateBy = CreateFilterActions(blockingFiltersCount(itemNumber + 2), "DeactivateBy"),
                };
                items.Add(item);
            }

            return items;
        }

        /// <summary>
        /// Create <see cref="BlockingFilterAction"/> in-memory
        /// </summary>
        /// <param name="count"></param>
        /// <param name="actionName"></param>
        /// <returns></returns>
        public static List<BlockingFilterAction> CreateFilterActions(int count, string actionName)
        {
            // A negative count throws here because it is used as the list capacity.
            var list = new List<BlockingFilterAction>(count);
            for (var i = 0; i < count; i++)
            {
                var item = new BlockingFilterAction
                {
                    Order = i,
                    RegNode = Guid.NewGuid(),
                    Type = i,
                    Value = $"{actionName} {i + 1}"
                };
                list.Add(item);
            }

            return list;
        }

        /// <summary>
        /// Finds an in-memory <see cref="BlockingFilter"/> item by it's <see cref="BlockingFilter.RegNode"/> or
        /// <see cref="BlockingFilter.Name"/>
        /// </summary>
        /// <param name="indentifier"></param>
        /// <returns></returns>
        public static BlockingFilter? FindByIdentifier(string indentifier)
        {
            // A parsable Guid is matched only against RegNode, and no fallback to Name is tried.
            if (Guid.TryParse(indentifier, out var guid))
            {
                return Items.FirstOrDefault(x => x.RegNode == guid);
            }

            // Name comparison is ordinal and case-sensitive.
            return Items.FirstOrDefault(x => x.Name == indentifier);
        }
    }
}
