/*
 * Wraps one page of items with the total item count and the derived number of pages.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace SynoTra.Common;

public class OffsetPageResult<T>
{
	public OffsetPageResult(OffsetPage page, T[] pageItems, long totalCount)
	{
		PageItems = pageItems ?? throw new ArgumentNullException(nameof(pageItems));
		// page is null-checked before page.Size is read on the next line.
		Page = page ?? throw new ArgumentNullException(nameof(page));
		TotalCount = totalCount;
		// Ceiling division: a total of 11 with size 5 gives 11 / 5 = 2 with a remainder, so 3
		// pages. A total of 0 gives 0 pages.
		PageCount = (totalCount % page.Size == 0) ? (totalCount / page.Size) : ((totalCount / page.Size) + 1);
	}

	[Required]
	public OffsetPage Page { get; set; }

	[Required]
	public long PageCount { get; set; }

	[Required]
	public T[] PageItems { get; set; }

	[Required]
	public long TotalCount { get; set; }
}
