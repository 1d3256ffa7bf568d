/*
 * Builds query-style key/value pairs for search requests. A SingleFilterRequiredToMatch flag comes
 * first, then one pair per ID under its parameter name, so a list is sent as repeated keys.
 */
using SynoTra.Business.Core.Models;
using SynoTra.Business.Models;
using SynoTra.Emulator.Infrastructure.Emulation.Search;

namespace SynoTra.Emulator.Infrastructure.Emulation.Helpers;

public class SearchModelHelper
{
    /// <summary>
    /// A new dictionary is built on each read, so callers may change it freely. Defaults are page 0
    /// and a size limit of "180".
    /// </summary>
    public static Dictionary<string, string> DefaultPageModel =>
        new()
        {
            { nameof(PageModel.PageIndex), "0" },
            { nameof(PageModel.PageSizeLimit), "180" }
        };

    public static List<KeyValuePair<string, string>> CreateIdsKeyValuePairs(string parameterName, List<long> ids)
    {
        return CreateSearchCursorModel(new List<SearchIdsParameter>() { new(parameterName, ids) });
    }

    public static void AddSearchIdsParameter(
        List<KeyValuePair<string, string>> pairs,
        SearchIdsParameter searchParam
    )
    {
        // For the name "ids" and the IDs [3, 5], this adds ("ids","3") and ("ids","5"). An empty
        // ID list adds nothing.
        foreach (var id in searchParam.Ids)
        {
            pairs.Add(new KeyValuePair<string, string>(searchParam.Name, id.ToString()));
        }
    }

    public static List<KeyValuePair<string, string>> CreateSearchCursorModel(
        List<SearchIdsParameter> searchParams,
        bool singleFilterRequiredToMatch = false
    )
    {
        // bool.ToString gives "True" or "False", so the flag pair is present even when no IDs
        // follow.
        var pairs = new List<KeyValuePair<string, string>>()
        {
            new(nameof(EventSearchCursorModel.SingleFilterRequiredToMatch), singleFilterRequiredToMatch.ToString())
        };

        foreach (var searchIds in searchParams)
        {
            AddSearchIdsParameter(pairs, searchIds);
        }

        return pairs;
    }
}
