using ALVEZO.Ellevia.Actions;
using SynoTra.Business.Core;
using SynoTra.Business.Core.Models;
using SynoTra.Emulator.Infrastructure.Emulation.Repos;

namespace SynoTra.Emulator.Infrastructure.Emulation.Services;

public class EmulationBlockingFiltersService : IBlockingFiltersService
{
    #region -- Fields --

    private readonly IEmulationBlockingFiltersRepository _emulationBlockingFiltersRepository;

    #endregion

    #region -- Ctors --

    public EmulationBlockingFiltersService(IEmulationBlockingFiltersRepository emulationBlockingFiltersRepository)
    {
        _emulationBlockingFiltersRepository = emulationBlockingFiltersRepository;
    }

    #endregion

    #region -- Public methods --

    /// <summary>
    /// The change is made in place on the object the repository returned, so it lasts as long as
    /// the repository holds that object.
    /// </summary>
    public void ActivateBlockingFilter(Guid blockingFilterID)
    {
        ActivateBlockingFIlter(_emulationBlockingFiltersRepository.GetBlockingFilter(blockingFilterID));
    }

    public void ActivateBlockingFilter(string blockingFilterName)
    {
        ActivateBlockingFIlter(_emulationBlockingFiltersRepository.GetBlockingFilter(blockingFilterName));
    }

    public void DeactivateBlockingFilter(Guid blockingFilterID)
    {
        DeactivateBlockingFilter(_emulationBlockingFiltersRepository.GetBlockingFilter(blockingFilterID));
    }

    public void DeactivateBlockingFilter(string blockingFilterName)
    {
        DeactivateBlockingFilter(_emulationBlockingFiltersRepository.GetBlockingFilter(blockingFilterName));
    }

    /// <summary>
    /// No null check happens here; whether a missing ID returns null or throws depends on the
    /// repository.
    /// </summary>
    public BlockingFilterData? GetBlockingFilter(Guid blockingFilterID)
    {
        return _emulationBlockingFiltersRepository.GetBlockingFilter(blockingFilterID);
    }

    public BlockingFilterData? GetBlockingFilter(string blockingFilterName)
    {
        return _emulationBlockingFiltersRepository.GetBlockingFilter(blockingFilterName);
    }

    public IEnumerable<BlockingFilterData> GetBlockingFilters()
    {
        return _emulationBlockingFiltersRepository.GetBlockingFilters();
    }

    #endregion

    #region -- Private methods --

    /// <summary>
    /// Static setter used by both overloads above; setting a filter that is already active changes
    /// nothing.
    /// </summary>
    private static void ActivateBlockingFIlter(BlockingFilterData blockingFilter)
    {
        blockingFilter.Active = true;
    }

    private static void DeactivateBlockingFilter(BlockingFilterData blockingFilter)
    {
        blockingFilter.Active = false;
    }

    #endregion
}
