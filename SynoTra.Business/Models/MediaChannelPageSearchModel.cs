/*
 * Adds two optional flags, null when unset, to inherited paging filters.
 */
namespace SynoTra.Business.Models;

public class MediaChannelPageSearchModel : ResourcesPageSearchModel
{
    public bool? Telecontrol { get; set; }

    public bool? PrivacyZones { get; set; }
}
