/*
 * Carries one history entry, its index, and the newest index at the time of the lookup.
 */
using SynoTra.Business.Core.Options;
using Microsoft.Extensions.Options;

namespace SynoTra.Business.Core.Services.History
{
    public class ItemAndIndex<T>
    {
        public ItemAndIndex()
        { }

        public long Index { get; set; }

        public T Item { get; set; }
        public long LatestItem { get; set; }
    }
}
