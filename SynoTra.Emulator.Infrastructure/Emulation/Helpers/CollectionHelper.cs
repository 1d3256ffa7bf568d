/*
 * Extension methods that copy a sequence into a BlockingCollection backed by a first-in-first-out
 * ConcurrentQueue, and expose lists as read-only views.
 */
using System.Collections.Concurrent;
using System.Collections.ObjectModel;

namespace SynoTra.Emulator.Infrastructure.Emulation.Helpers;

public static class CollectionHelper
{
    public static BlockingCollection<T> ToBlockingCollection<T>(this IEnumerable<T> items)
    {
        return new BlockingCollection<T>(new ConcurrentQueue<T>(items));
    }

    public static IReadOnlyList<T> ToReadOnlyCollection<T>(this IList<T> collection)
    {
        return new ReadOnlyCollection<T>(collection);
    }

    public static IReadOnlyList<T> ToReadOnlyCollection<T>(this BlockingCollection<T> collection)
    {
        // ToList copies the current items, so later adds or takes on the blocking collection do
        // not show in the result.
        return ToReadOnlyCollection(collection.ToList());
    }
}
