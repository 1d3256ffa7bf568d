/*
 * Generates sample events for the emulator and keeps them, with derived event data, headers and
 * data sets, in static collections. AssignDefaultItems builds four Event objects and wraps each in
 * an EventData, whose headers and data sets are then gathered into EventHeaderItems and
 * EventDataSetItems in the same order as Items. FindByIdentifier looks events up, and the
 * StopEvents overloads stamp a stop time on matching headers and flag matching event data as
 * Removed.
 */
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Business.Core.Models;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using System.Collections.Concurrent;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers
{
    public class EventHelper
    {
        /// <summary>
        /// Highest EventID among the headers; Max throws InvalidOperationException when
        /// EventHeaderItems is empty.
        /// </summary>
        public static long EventHeadeMaxId => EventHeaderItems.Max(i => i.EventID);

        public static BlockingCollection<Event> Items { get; set; } = [];

        /// <summary>
        /// Upper bound passed to the default action-count rule in CreateEvents and CreateEvent; it
        /// is read when each count is computed, so changing it affects only events created
        /// afterwards.
        /// </summary>
        public static int MaxActions { get; set; } = 10;

        public static BlockingCollection<EventData> EventDataItems { get; set; } = [];

        public static BlockingCollection<EventHeader> EventHeaderItems { get; set; } = [];

        public static BlockingCollection<EventDataSet> EventDataSetItems { get; set; } = [];

        /// <summary>
        /// Runs after the property initializers, so MaxActions is already 10 when the default
        /// events are built.
        /// </summary>
        static EventHelper()
        {
            AssignDefaultItems();
        }

        /// <summary>
        /// Order matters: EventDataItems is derived from Items, and the header and data set lists
        /// are derived from EventDataItems, so swapping these steps would build them from the
        /// previous collections.
        /// </summary>
        public static void AssignDefaultItems()
        {
            Items = CreateEvents(4);
            EventDataItems = GetEventsDataItems();
            EventHeaderItems = GetEventHeaderItems();
            EventDataSetItems = GetEventDataSetItems();
        }


        /// <summary>
        /// Event n (1-based) gets index n and order n-1; with count 4 the events carry EventTypeID
        /// 1 to 4 and Order 0 to 3.
        /// </summary>
        public static BlockingCollection<Event> CreateEvents(int count, Func<int, int>? actionsCount = null)
        {
            actionsCount ??= (i) => DataHelper.GetValueWithMinMaxVaidation(i, 1, MaxActions);
            var result = new BlockingCollection<Event>();
            for (int i = 0; i < count; i++)
            {
                var item = CreateEvent(i + 1, i, actionsCount);

                result.Add(item);
            }

            return result;
        }

        /// <summary>
        /// The four action lists ask actionsCount for index, index+1, index+2 and index+3, so with
        /// the default rule and index 1 their sizes come from GetValueWithMinMaxVaidation of 1, 2,
        /// 3 and 4 with limits 1 and MaxActions. An omitted name or description is built from index
        /// padded to three digits, and an omitted regNode gets a new GUID on each call.
        /// </summary>
        public static Event CreateEvent(int index, int order, Func<int, int>? actionsCount = null, Guid? regNode = null, string? name = null, string? description = null)
        {
            actionsCount ??= (i) => DataHelper.GetValueWithMinMaxVaidation(i, 1, MaxActions);

            var result = new Event
            {
                Name = name ?? $"Event {index: 000}",
                Description = description ?? $"Event description {index: 000}",
                RegNode = regNode ?? Guid.NewGuid(),
                Settings = new()
                {
                    EventTypeID = index,
                    Order = order,
                },
                OnStartActions = CreateEventActions(actionsCount(index), "OnStartActions"),
                OnStopActions = CreateEventActions(actionsCount(index + 1), "OnStopActions"),
                StopByActions = CreateEventActions(actionsCount(index + 2), "StopByActions"),
                StartByActions = CreateEventActions(actionsCount(index + 3), "StartByActions"),
            };

            return result;
        }

        /// <summary>
        /// The 0-based position of each event becomes its EventData number, so the third event gets
        /// EventID 3 whatever its EventTypeID is.
        /// </summary>
        private static BlockingCollection<EventData> GetEventsDataItems() => Items.Select((item, i) => CreateEventData(item, i)).ToBlockingCollection();

        private static BlockingCollection<EventHeader> GetEventHeaderItems() => EventDataItems.Select(i => i.EventHeader).ToList().ToBlockingCollection();

        private static BlockingCollection<EventDataSet> GetEventDataSetItems() => EventDataItems.Select(i => i.EventDataSet).ToBlockingCollection();

        /// <summary>
        /// EventID and EventDataID are the 1-based position, while EventTypeID is copied from the
        /// event's settings; the data set also carries the event serialized by
        /// DataHelper.SerializeObject.
        /// </summary>
        private static EventData CreateEventData(Event item, int i)
        {
            var eventNumber = i + 1;
            var result = new EventData
            {
                EventHeader = new()
                {
                    EventID = eventNumber,
                    EventTypeID = item.Settings.EventTypeID,
                    EventName = item.Name,
                    // Running since eventNumber hours ago, on media channel eventNumber.
                    StartTime = DateTimeOffset.UtcNow.AddHours(-eventNumber),
                    MediaChannels = [eventNumber],
                },
                EventDataSetAvailable = true,
                EventDataSet = new()
                {
                    EventID = eventNumber,
                    EventTypeID = item.Settings.EventTypeID,
                    EventData = DataHelper.SerializeObject<Event>(item),
                    EventDataID = eventNumber,
                    EventDataTime = DateTime.UtcNow,
                    EventDataKind = eventNumber,
                    EventTime_A = DateTime.UtcNow,
                    EventTime_B = DateTime.UtcNow,
                },
                EventNotificationType = ALVEZO.Ellevia.Wrapper.DBI.GngPlcEventNotificationType.New,
            };

            // Sample values step by 100 per position: i = 2 gives 200, 201, 202 and 203 for the A
            // to D integer fields and the strings "200" to "203".
            var sampleA = i * 100;
            var sampleB = sampleA + 1;
            var sampleC = sampleA + 2;
            var sampleD = sampleA + 3;
            result.EventDataSet.EventInt32_A = sampleA;
            result.EventDataSet.EventInt32_B = sampleB;
            result.EventDataSet.EventInt32_C = sampleC;
            result.EventDataSet.EventInt32_D = sampleD;
            result.EventDataSet.EventInt64_A = sampleA;
            result.EventDataSet.EventInt64_B = sampleB;
            result.EventDataSet.EventInt64_C = sampleC;
            result.EventDataSet.EventInt64_D = sampleD;
            result.EventDataSet.EventDouble_A = sampleA;
            result.EventDataSet.EventDouble_B = sampleA;
            result.EventDataSet.EventString_A = $"{sampleA}";
            result.EventDataSet.EventString_B = $"{sampleB}";
            result.EventDataSet.EventString_C = $"{sampleC}";
            result.EventDataSet.EventString_D = $"{sampleD}";
            return result;
        }

        /// <summary>
        /// Order is 0-based while the text suffix is 1-based: count 3 with prefix "OnStartActions"
        /// gives orders 0 to 2 and values "OnStartActions 1" to "OnStartActions 3". Zero yields an
        /// empty list, and a negative count makes Enumerable.Range throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static List<EventAction> CreateEventActions(int count, string valuePrefix = "action") => Enumerable.Range(0, count).Select(i => new EventAction
        {
            RegNode = Guid.NewGuid(),
            Order = i,
            Value = $"{valuePrefix} {i + 1}"
        }).ToList();

        /// <summary>
        /// Any identifier that parses as an int is matched only against EventTypeID, never against
        /// a name; other strings need an exact, case-sensitive Name match. Returns null when
        /// nothing matches.
        /// </summary>
        public static Event? FindByIdentifier(string identifier)
        {
            if (int.TryParse(identifier, out var eventTypeId))
            {
                return Items?.FirstOrDefault(x => x.Settings?.EventTypeID == eventTypeId);
            }

            return Items?.FirstOrDefault(x => x.Name == identifier);
        }

        /// <summary>
        /// Sets the stop time on each matching header and records its EventID, then passes those
        /// IDs to the EventData overload so the data entries with the same IDs get a stop time too
        /// and are marked Removed.
        /// </summary>
        public static void StopEvents(Func<EventHeader, bool> predicate)
        {
            var items = EventHeaderItems.Where(predicate);
            var ids = new List<long>();
            foreach (var item in items)
            {
                StopEventHeader(item);
                ids.Add(item.EventID);
            }

            StopEvents((EventData eventData) => ids.Contains(eventData.EventHeader.EventID));
        }

        private static void StopEventHeader(EventHeader eventHeader)
        {
            eventHeader.StopTime = DateTimeOffset.UtcNow;
        }

        /// <summary>
        /// Entries stay in EventDataItems; stopping only changes the header stop time and the
        /// notification type.
        /// </summary>
        public static void StopEvents(Func<EventData, bool> predicate)
        {
            var items = EventDataItems.Where(predicate);
            foreach (var item in items)
            {
                StopEventHeader(item.EventHeader);
                item.EventNotificationType = ALVEZO.Ellevia.Wrapper.DBI.GngPlcEventNotificationType.Removed;
            }
        }

        /// <summary>
        /// Stops every header whose EventID equals eventId, along with the event data carrying that
        /// ID; an unknown ID changes nothing.
        /// </summary>
        public static void StopEvent(long eventId) => StopEvents((EventHeader i) => i.EventID == eventId);
    }
}
