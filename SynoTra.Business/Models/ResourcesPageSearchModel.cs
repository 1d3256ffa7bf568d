/*
 * Adds an Active filter to paging that defaults to true when unspecified.
 */
namespace SynoTra.Business.Models;

public class ResourcesPageSearchModel : PageModel
{
    public bool Active { get; set; } = true;
}
