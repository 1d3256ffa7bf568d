/*
 * Paging parameters whose setters enforce their ranges by throwing FluentValidation's
 * ValidationException as soon as a bad value is assigned.
 */
using FluentValidation;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationException = FluentValidation.ValidationException;

namespace SynoTra.Business.Models;

public class PageModel
{
    private int _pageIndex;
    /// <summary>
    /// Used when no size is supplied, so an unset request returns pages of 100 items.
    /// </summary>
    private int _pageSizeLimit = 100;

    [Required]
    [DefaultValue("100")]
    public int PageSizeLimit
    {
        get => _pageSizeLimit;
        set
        {
            // Zero is rejected too, since a page must hold at least one item.
            if (value <= 0)
            {
                throw new ValidationException("Page size should not be zero or a negative number");
            }

            _pageSizeLimit = value;
        }
    }

    [Required]
    [DefaultValue("0")]
    public int PageIndex
    {
        get => _pageIndex;
        set
        {
            // Zero is the first page; only negative values throw.
            if (value < 0)
            {
                throw new ValidationException("Page index should not be a negative number");
            }

            _pageIndex = value;
        }
    }
}
