using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core.Models;

namespace SynoTra.Hubs;

// Typed SignalR clients of the hubs: each method is a message the server pushes to the client.

public interface IPLCHubClient : ICyclesHubClient, ITimersHubClient, IBlockingFiltersHubClient, IToursHubClient
{
    Task NotifyNewActionAsync(ActionCode.Code actionCode, object action);

    Task NotifyNewEventDataAsync(EventAndIndex eventData);
}

public interface IActionsHubClient
{
    /// <summary>
    /// The action is its JSON text.
    /// </summary>
    Task NotifyNewActionAsync(ActionCode.Code actionCode, object action);

    /// <summary>
    /// An entry of the subscribe query that names no action.
    /// </summary>
    Task NotifyInvalidFilter(string message);
}

public interface IEventsHubClient
{
    Task NotifyNewEventDataAsync(EventAndIndex eventData);

    /// <summary>
    /// An entry of the subscribe query that names no event.
    /// </summary>
    Task NotifyInvalidFilter(string message);
}

public interface IBlockingFiltersHubClient
{
    Task NotifyNewBlockingFilterDataAsync(BlockingFilterData blockingFilterData);
}

public interface ICyclesHubClient
{
    Task NotifyNewCycleDataAsync(GngPlcCycleData cycleData);
}

public interface ITimersHubClient
{
    Task NotifyNewTimerDataAsync(GngPlcTimerData timerData);
}

public interface IToursHubClient
{
    Task NotifyNewTourDataAsync(GngPlcTourData tourData);
}
