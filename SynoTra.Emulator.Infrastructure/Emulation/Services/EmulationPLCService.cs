using System.Collections.Immutable;
using System.Text.Json;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core;
using SynoTra.Business.Core.Models;
using SynoTra.Business.Core.Services;
using SynoTra.Common;

namespace SynoTra.Emulator.Infrastructure.Emulation.Services;

/// <summary>
/// The emulated PLC: timers, tours, cycles and blocking filters come from their emulated services,
/// events run on the server over the fake PLC. Each started or stopped event and each sent action
/// goes into the history and to the subscribers, as the server's notifications would.
/// </summary>
public class EmulationPLCService : IPLCService
{
    private readonly SelroLixServer _server;
    private readonly ITimersService _timers;
    private readonly IToursService _tours;
    private readonly ICyclesService _cycles;
    private readonly IBlockingFiltersService _blockingFilters;
    private readonly IHistoryWriter _history;
    private ImmutableList<IActionsSubscriber> _actionsSubscribers = ImmutableList<IActionsSubscriber>.Empty;
    private ImmutableList<IEventsSubscriber> _eventsSubscribers = ImmutableList<IEventsSubscriber>.Empty;

    public EmulationPLCService(SelroLixServer server, ITimersService timers, IToursService tours, ICyclesService cycles,
        IBlockingFiltersService blockingFilters, IHistoryWriter history)
    {
        _server = server;
        _timers = timers;
        _tours = tours;
        _cycles = cycles;
        _blockingFilters = blockingFilters;
        _history = history;
    }

    /// <summary>
    /// Tells the action subscribers of an action sent to the emulator, with its JSON as the server does.
    /// </summary>
    public void NotifyNewAction(ActionCode.Code actionCode, string json)
    {
        foreach (var subscriber in _actionsSubscribers)
        {
            _ = subscriber.NotifyNewActionAsync(actionCode, json);
        }
    }

    private void NotifyEvent(long eventTypeID, long eventID, GngPlcEventNotificationType notificationType)
    {
        var now = DateTimeOffset.UtcNow;
        var header = new EventHeader
        {
            EventTypeID = eventTypeID,
            EventID = eventID,
            EventName = _server.GetEvent(eventTypeID).EventHeader.EventName,
            StartTime = notificationType == GngPlcEventNotificationType.ST_Start ? now : null,
            StopTime = notificationType == GngPlcEventNotificationType.ST_Stop ? now : null,
            MediaChannels = []
        };
        var eventAndIndex = _history.AddEvent(JsonSerializer.Serialize(new { Event = header, NotificationType = notificationType }), notificationType);
        foreach (var subscriber in _eventsSubscribers)
        {
            _ = subscriber.NotifyNewEventDataAsync(eventAndIndex);
        }
    }

    public StartEventResult StartEvent(long eventTypeID) => StartEvent(eventTypeID, null);

    public StartEventResult StartEvent(long eventTypeID, EventDataSet eventDataSet)
    {
        var result = _server.StartEvent(eventTypeID, eventDataSet);
        if (result.ApiResult) NotifyEvent(eventTypeID, result.EventID, GngPlcEventNotificationType.ST_Start);
        return result;
    }

    public StopEventResult StopEvent(long eventTypeID) => StopEvent(eventTypeID, null);

    public StopEventResult StopEvent(long eventTypeID, EventDataSet eventDataSet)
    {
        var result = _server.StopEvent(eventTypeID, eventDataSet);
        if (result.ApiResult) NotifyEvent(eventTypeID, result.EventID, GngPlcEventNotificationType.ST_Stop);
        return result;
    }

    public StopEventResult StopEvent(string eventName) => StopEvent(eventName, null);

    public StopEventResult StopEvent(string eventName, EventDataSet eventDataSet) => StopEvent(_server.GetEvent(eventName).EventHeader.EventTypeID, eventDataSet);

    public AttachEventDataResult AttachEventData(long eventTypeID, EventDataSet eventDataSet) => _server.AttachEventData(eventTypeID, eventDataSet);
    public IEnumerable<EventData> GetEvents() => _server.GetEvents();
    public EventData GetEvent(long eventTypeID) => _server.GetEvent(eventTypeID);
    public EventData GetEvent(string eventName) => _server.GetEvent(eventName);
    public EventHeader GetEventHeader(long eventID) => _server.GetEventHeader(eventID);
    public string GetEventAction(long eventID) => _server.GetEventAction(eventID);
    public CursorPageResult<EventHeader> SearchEvents(EventSearchCursorModel page) => _server.SearchEvents(page);
    public CursorPageResult<EventDataSet> SearchEventData(EventDataSearchCursorModel page) => _server.SearchEventData(page);
    public void RegisterSubscriber(IEventsSubscriber subscriber) => ImmutableInterlocked.Update(ref _eventsSubscribers, s => s.Add(subscriber));
    public void DeregisterSubscriber(IEventsSubscriber subscriber) => ImmutableInterlocked.Update(ref _eventsSubscribers, s => s.Remove(subscriber));
    public void RegisterSubscriber(IActionsSubscriber subscriber) => ImmutableInterlocked.Update(ref _actionsSubscribers, s => s.Add(subscriber));
    public void DeregisterSubscriber(IActionsSubscriber subscriber) => ImmutableInterlocked.Update(ref _actionsSubscribers, s => s.Remove(subscriber));

    public void ActivateBlockingFilter(Guid blockingFilterID) => _blockingFilters.ActivateBlockingFilter(blockingFilterID);
    public void ActivateBlockingFilter(string blockingFilterName) => _blockingFilters.ActivateBlockingFilter(blockingFilterName);
    public void DeactivateBlockingFilter(Guid blockingFilterID) => _blockingFilters.DeactivateBlockingFilter(blockingFilterID);
    public void DeactivateBlockingFilter(string blockingFilterName) => _blockingFilters.DeactivateBlockingFilter(blockingFilterName);
    public BlockingFilterData GetBlockingFilter(Guid blockingFilterID) => _blockingFilters.GetBlockingFilter(blockingFilterID);
    public BlockingFilterData GetBlockingFilter(string blockingFilterName) => _blockingFilters.GetBlockingFilter(blockingFilterName);
    public IEnumerable<BlockingFilterData> GetBlockingFilters() => _blockingFilters.GetBlockingFilters();
    public void RegisterSubscriber(IBlockingFiltersSubscriber subscriber) => _blockingFilters.RegisterSubscriber(subscriber);
    public void DeregisterSubscriber(IBlockingFiltersSubscriber subscriber) => _blockingFilters.DeregisterSubscriber(subscriber);

    public void StartTimer(int timerID) => _timers.StartTimer(timerID);
    public void StartTimer(string timerName) => _timers.StartTimer(timerName);
    public void StopTimer(int timerID) => _timers.StopTimer(timerID);
    public void StopTimer(string timerName) => _timers.StopTimer(timerName);
    public IEnumerable<GngPlcTimerData> GetTimers() => _timers.GetTimers();
    public GngPlcTimerData GetTimer(int timerID) => _timers.GetTimer(timerID);
    public GngPlcTimerData GetTimer(string timerName) => _timers.GetTimer(timerName);
    public void RegisterSubscriber(ITimersSubscriber subscriber) => _timers.RegisterSubscriber(subscriber);
    public void DeregisterSubscriber(ITimersSubscriber subscriber) => _timers.DeregisterSubscriber(subscriber);

    public void StartCycle(string cycleName, int viewerID) => _cycles.StartCycle(cycleName, viewerID);
    public void StartCycle(int cycleID, int viewerID) => _cycles.StartCycle(cycleID, viewerID);
    public void ChangeCycleState(int viewerID, CycleChangeAction cycleChangeAction) => _cycles.ChangeCycleState(viewerID, cycleChangeAction);
    public void StopCycle(int viewerID) => _cycles.StopCycle(viewerID);
    public IEnumerable<GngPlcCycleData> GetCycles() => _cycles.GetCycles();
    public GngPlcCycleData GetCycle(int cycleID) => _cycles.GetCycle(cycleID);
    public GngPlcCycleData GetCycle(string cycleName) => _cycles.GetCycle(cycleName);
    public GngPlcCycleData FindCycleByViewerID(int viewerID) => _cycles.FindCycleByViewerID(viewerID);
    public void RegisterSubscriber(ICyclesSubscriber subscriber) => _cycles.RegisterSubscriber(subscriber);
    public void DeregisterSubscriber(ICyclesSubscriber subscriber) => _cycles.DeregisterSubscriber(subscriber);

    public void StartTour(string tourName, int globalNo) => _tours.StartTour(tourName, globalNo);
    public void StartTour(int tourID, int globalNo) => _tours.StartTour(tourID, globalNo);
    public void ChangeTimerState(int globalNo, TimerChangeAction timerChangeAction) => _tours.ChangeTimerState(globalNo, timerChangeAction);
    public void StopTour(int globalNo) => _tours.StopTour(globalNo);
    public IEnumerable<GngPlcTourData> GetTours() => _tours.GetTours();
    public GngPlcTourData GetTour(int tourID) => _tours.GetTour(tourID);
    public GngPlcTourData GetTour(string tourName) => _tours.GetTour(tourName);
    public GngPlcTourData FindTourByGlobalNo(int globalNo) => _tours.FindTourByGlobalNo(globalNo);
    public void RegisterSubscriber(IToursSubscriber subscriber) => _tours.RegisterSubscriber(subscriber);
    public void DeregisterSubscriber(IToursSubscriber subscriber) => _tours.DeregisterSubscriber(subscriber);
}
