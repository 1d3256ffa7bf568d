/*
 * Keeps an in-memory set of blocking filters for the emulator and looks them up by ID or by name.
 * The constructor fills the set with ten generated filters.
 * CreatePredefinedEmulationBlockingFilters can also build other sets, with a caller-chosen rule
 * for which filters are active. Lookups return the first match or throw ResourceNotFoundException.
 */
using System.Collections.Concurrent;
using SynoTra.Business.Core.Exceptions;
using SynoTra.Business.Core.Models;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public class EmulationBlockingFiltersRepository : IEmulationBlockingFiltersRepository
{
    #region Instances

    public BlockingCollection<BlockingFilterData> EmulationBlockingFilters { get; set; } = new BlockingCollection<BlockingFilterData>();

    #endregion

    public EmulationBlockingFiltersRepository() => AssignPredefinedItems();

    public void AssignPredefinedItems()
    {
        EmulationBlockingFilters = CreatePredefinedEmulationBlockingFilters(10);
    }

    /// <summary>
    /// Numbering starts at one, so for count 3 the names end in 1, 2 and 3, and isActive receives
    /// 1, 2 and 3. If no rule is given, the Active flag comes from DataHelper.IsOdd on that number.
    /// </summary>
    public BlockingCollection<BlockingFilterData>
        CreatePredefinedEmulationBlockingFilters(int count, Func<int, bool>? isActive = null)
    {
        isActive ??= i => DataHelper.IsOdd(i);

        var emulationBlockingFilters = new BlockingCollection<BlockingFilterData>();


        for (var i = 0; i < count; i++)
        {
            var index = i + 1;

            var blockingFilterData = new BlockingFilterData
            {
                FilterID = Guid.NewGuid(),
                FilterName = $"Emulation BlockingFilter {index}",
                Active = isActive(index)
            };

            emulationBlockingFilters.Add(blockingFilterData);
        }

        return emulationBlockingFilters;
    }

    public List<BlockingFilterData> GetBlockingFilters()
    {
        // Returns a copy, so changes to the list do not touch the repository.
        return EmulationBlockingFilters.ToList();
    }

    public BlockingFilterData GetBlockingFilter(Guid blockingFilterID)
    {
        return EmulationBlockingFilters.FirstOrDefault(t => t.FilterID == blockingFilterID)
            ?? throw new ResourceNotFoundException(ExceptionMessageHelper.BlockingFilterIdNotFoundMessage(blockingFilterID));
    }

    public BlockingFilterData GetBlockingFilter(string blockingFilterName)
    {
        return EmulationBlockingFilters.FirstOrDefault(t => t.FilterName == blockingFilterName)
            ?? throw new ResourceNotFoundException(ExceptionMessageHelper.BlockingFilterNameNotFoundMessage(blockingFilterName));
    }
}
