/*
 * Carries the start and end cursors and the number of requested items for one cursor-based page.
 * The constructor stores values without any checks.
 */
using System.ComponentModel.DataAnnotations;

namespace SynoTra.Common;

public class CursorPage
{
    public CursorPage(string startCursor, string endCursor, int nofRequestedItems)
    {
        EndCursor = endCursor;
        StartCursor = startCursor;
        NofRequestedItems = nofRequestedItems;
    }

    [Required]
    public string StartCursor { get; set; }

    [Required]
    public string EndCursor { get; set; }

    [Required]
    public int NofRequestedItems { get; set; }
}
