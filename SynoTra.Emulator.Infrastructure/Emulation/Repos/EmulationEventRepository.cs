/*
 * Sends emulator events to the shared IHistory as JSON and reads them back by index. The history's
 * counters give the latest index and the stored count, and FirstIndex is derived from them.
 * AddDefaultEventsToHistory replays every item held by EventHelper through Send. The Create
 * methods build single events through EventHelper.
 */
using Ellevia.GSharedUtilitiesNET;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core.Models;
using SynoTra.Business.Core.Services;
using SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers;
using System.Collections.Concurrent;
using System.Text.Json;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public class EmulationEventRepository : IEmulationEventRepository
{
    /// <summary>
    /// Reads EventHelper.Items on each access rather than keeping its own copy.
    /// </summary>
    private BlockingCollection<Event> _events => EventHelper.Items;

    public long CurrentIndex => _history.CurrentEventIndex;

    public long EventsCount => _history.EventCollectionCount;

    /// <summary>
    /// This assumes the stored indices are contiguous and end at CurrentIndex. With CurrentIndex 14
    /// and 5 events, the first index is 10.
    /// </summary>
    public long FirstIndex => CurrentIndex - EventsCount + 1;

    private readonly JsonSerializerOptions _jsonSerializerOptions = new JsonSerializerOptions(JsonSerializerDefaults.Web) { AllowTrailingCommas = true };
    private readonly IHistory _history;
    public EmulationEventRepository(IHistory history)
    {
        _history = history;
    }

    public void AddDefaultEventsToHistory()
    {
        foreach (var e in _events)
        {
            Send(e);
        }
    }

    public void Send(Event e)
    {
        var eventSerialized = JsonSerializer.Serialize(e, _jsonSerializerOptions);
        // Every event is recorded with notification type All.
        _history.AddEvent(eventSerialized, GngPlcEventNotificationType.All);
    }

    public EventAndIndex Receive(long index)
    {
        return _history.GetEvent(index);
    }

    public Event CreateDefaultEvent()
    {
        // Index, order and every value produced by the function are zero, and the event has an
        // empty Guid.
        return EventHelper.CreateEvent(0, 0, i => 0, Guid.Empty, "Default Event", "Default Event description");
    }

    public Event CreateEvent(int index)
    {
        return EventHelper.CreateEvent(index: index, order: index);
    }
}
