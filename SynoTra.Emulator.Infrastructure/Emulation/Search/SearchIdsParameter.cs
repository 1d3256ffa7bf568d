/*
 * Pairs a name with a list of long ids; Ids can be set to null later.
 */
namespace SynoTra.Emulator.Infrastructure.Emulation.Search;

public class SearchIdsParameter(string name, List<long> ids)
{
    public string Name { get; set; } = name;
    public List<long>? Ids { get; set; } = ids;
}
