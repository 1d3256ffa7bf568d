/*
 * Declares a store of emulated blocking filters held in a settable BlockingCollection, read as a
 * list, looked up by Guid or name with nullable results, and built by a factory.
 */
using System.Collections.Concurrent;
using SynoTra.Business.Core.Models;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public interface IEmulationBlockingFiltersRepository
{
    BlockingCollection<BlockingFilterData> EmulationBlockingFilters { get; set; }

    List<BlockingFilterData> GetBlockingFilters();

    BlockingFilterData? GetBlockingFilter(Guid blockingFilterID);

    BlockingFilterData? GetBlockingFilter(string blockingFilterName);

    BlockingCollection<BlockingFilterData> CreatePredefinedEmulationBlockingFilters(int count, Func<int, bool>? isActive = null);
}
