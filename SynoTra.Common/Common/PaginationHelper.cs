using System.Collections.Generic;
using System.Linq;

namespace SynoTra.Common;

public static class PaginationHelper
{
	public static OffsetPageResult<T> Paginate<T>(this IEnumerable<T> items, OffsetPage page)
    {
        var totalElements = items.LongCount();

		items = items
            .Skip(page.Size * page.Index)    // calculate offset index
            .Take(page.Size);                // number of elements for that page

        return new OffsetPageResult<T>(page, items.ToArray(), totalElements);

        // nehmen wir an, size ist 5 und index ist 2, dann ist skip = 5 x 2 = 10
        // dann werden die ersten 10 elemente aus der sequenz übersprungen.
        // von den restlichen elementen werden dann 5 ausgeliefert, welche die Elemente 11 bis 15 sind, 
        // da die ersten 10 übersprungen wurden.
    }

}
