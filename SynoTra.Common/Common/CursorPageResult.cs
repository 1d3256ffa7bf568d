/*
 * Pairs a cursor page description with that page's items. The constructor rejects null for either
 * one, but the public setters accept null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace SynoTra.Common;

public class CursorPageResult<T>
{
    public CursorPageResult(CursorPage pageInformation, T[] pagedItems)
    {
        PagedItems = pagedItems ?? throw new ArgumentNullException(nameof(pagedItems));
        PageInformation = pageInformation ?? throw new ArgumentNullException(nameof(pageInformation));
    }

    [Required]
    public CursorPage PageInformation { get; set; }

    [Required]
    public T[] PagedItems { get; set; }
}
