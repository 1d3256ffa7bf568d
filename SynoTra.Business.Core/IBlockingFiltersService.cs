using SynoTra.Business.Core.Models;

namespace SynoTra.Business.Core;

/// <summary>
/// This service provides the ability to activate and deactivate blocking filters and get an overview of current blocking filters.
/// </summary>
public interface IBlockingFiltersService
{
  /// <summary>
  /// Activates a blocking filter with the given ID.
  /// </summary>
  /// <param name="blockingFilterID">The ID of the filter do activate.</param>
  void ActivateBlockingFilter(Guid blockingFilterID);

  /// <summary>
  /// Activates a blocking filter with the given name.
  /// </summary>
  /// <param name="blockingFilterName">The name of the filter do activate.</param>
  void ActivateBlockingFilter(string blockingFilterName);

  /// <summary>
  /// Deactivates a blocking filter with the given ID.
  /// </summary>
  /// <param name="blockingFilterID">The ID of the filter do deactivate.</param>
  void DeactivateBlockingFilter(Guid blockingFilterID);

  /// <summary>
  /// Deactivates a blocking filter with the given name.
  /// </summary>
  /// <param name="blockingFilterName">The name of the filter do deactivate.</param>
  void DeactivateBlockingFilter(string blockingFilterName);

  /// <summary>
  /// Returns an active or inactive blocking filter by its ID.
  /// </summary>
  /// <param name="blockingFilterID">The ID of the filter.</param>
  /// <returns>The blocking filter data that have been requested.</returns>
  BlockingFilterData GetBlockingFilter(Guid blockingFilterID);

  /// <summary>
  /// Returns an active or inactive blocking filter by its name.
  /// </summary>
  /// <param name="blockingFilterName">The name of the filter.</param>
  /// <returns>The blocking filter data that have been requested.</returns>
  BlockingFilterData GetBlockingFilter(string blockingFilterName);

  /// <summary>
  /// Returns a list of all blocking filters.
  /// </summary>
  /// <returns>All blocking filters.</returns>
  IEnumerable<BlockingFilterData> GetBlockingFilters();

  /// <summary>
  /// Registers a subscriber for changes about blocking filters.
  /// </summary>
  /// <param name="subscriber">The subscriber to register.</param>
  void RegisterSubscriber(IBlockingFiltersSubscriber subscriber);

  /// <summary>
  /// Deregisters a subscriber for changes about blocking filters.
  /// </summary>
  /// <param name="subscriber">The subscriber to deregister.</param>
  void DeregisterSubscriber(IBlockingFiltersSubscriber subscriber);
}

/// <summary>
/// Represents a notification subscriber for new blocking filter data.
/// </summary>
public interface IBlockingFiltersSubscriber
{
  /// <summary>
  /// Notifies the subscriber of new blocking filter data.
  /// </summary>
  /// <param name="blockingFilterData">The new blocking filter data.</param>
  Task NotifyNewBlockingFilterDataAsync(BlockingFilterData blockingFilterData);
}
