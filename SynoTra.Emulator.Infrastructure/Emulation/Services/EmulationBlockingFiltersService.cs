/*
 * Reads blocking filters from the repository and switches them on or off. Activating or
 * deactivating looks up a filter by ID or name and sets Active on the object the repository
 * returns. That object is then passed to every registered subscriber. The subscriber list is an
 * immutable list replaced atomically, so registering and notifying can run on different threads.
 */
using System.Collections.Immutable;
using ALVEZO.Ellevia.Actions;
using SynoTra.Business.Core;
using SynoTra.Business.Core.Models;
using SynoTra.Emulator.Infrastructure.Emulation.Repos;

namespace SynoTra.Emulator.Infrastructure.Emulation.Services;

public class EmulationBlockingFiltersService : IBlockingFiltersService
{
    #region -- Fields --

    private readonly IEmulationBlockingFiltersRepository _emulationBlockingFiltersRepository;
    /// <summary>
    /// Replaced as a whole by ImmutableInterlocked, never changed in place, so Notify always walks
    /// a fixed snapshot.
    /// </summary>
    private ImmutableList<IBlockingFiltersSubscriber> _subscribers = ImmutableList<IBlockingFiltersSubscriber>.Empty;

    #endregion

    #region -- Ctors --

    public EmulationBlockingFiltersService(IEmulationBlockingFiltersRepository emulationBlockingFiltersRepository)
    {
        _emulationBlockingFiltersRepository = emulationBlockingFiltersRepository;
    }

    #endregion

    #region -- Public methods --

    public void ActivateBlockingFilter(Guid blockingFilterID)
    {
        // The lookup runs first, so if it throws, no subscriber is told.
        Notify(ActivateBlockingFIlter(_emulationBlockingFiltersRepository.GetBlockingFilter(blockingFilterID)));
    }

    public void ActivateBlockingFilter(string blockingFilterName)
    {
        Notify(ActivateBlockingFIlter(_emulationBlockingFiltersRepository.GetBlockingFilter(blockingFilterName)));
    }

    public void DeactivateBlockingFilter(Guid blockingFilterID)
    {
        Notify(DeactivateBlockingFilter(_emulationBlockingFiltersRepository.GetBlockingFilter(blockingFilterID)));
    }

    public void DeactivateBlockingFilter(string blockingFilterName)
    {
        Notify(DeactivateBlockingFilter(_emulationBlockingFiltersRepository.GetBlockingFilter(blockingFilterName)));
    }

    /// <summary>
    /// Returns the repository's result unchanged, including null.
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

    /// <summary>
    /// Subscribers are told each change an activation or deactivation makes.
    /// </summary>
    public void RegisterSubscriber(IBlockingFiltersSubscriber subscriber)
    {
        // Add does not check for duplicates, so a subscriber registered twice is notified twice.
        ImmutableInterlocked.Update(ref _subscribers, s => s.Add(subscriber));
    }

    public void DeregisterSubscriber(IBlockingFiltersSubscriber subscriber)
    {
        // Remove takes out one occurrence. Removing a subscriber that is not registered leaves the
        // list as it is.
        ImmutableInterlocked.Update(ref _subscribers, s => s.Remove(subscriber));
    }

    #endregion

    #region -- Private methods --

    private void Notify(BlockingFilterData blockingFilter)
    {
        // The field is read once when the loop starts, so subscribers added or removed during the
        // loop do not affect this round.
        foreach (var subscriber in _subscribers)
        {
            // Not awaited, like the server's notifications.
            _ = subscriber.NotifyNewBlockingFilterDataAsync(blockingFilter);
        }
    }

    private static BlockingFilterData ActivateBlockingFIlter(BlockingFilterData blockingFilter)
    {
        // Active is set even if it is already true, and subscribers are notified either way.
        blockingFilter.Active = true;
        return blockingFilter;
    }

    private static BlockingFilterData DeactivateBlockingFilter(BlockingFilterData blockingFilter)
    {
        blockingFilter.Active = false;
        return blockingFilter;
    }

    #endregion
}
