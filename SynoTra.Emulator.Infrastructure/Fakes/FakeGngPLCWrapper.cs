/*
 * Emulates the event side of the PLC wrapper in memory: construction seeds headers, event data and
 * data sets from EventHelper, and StartEvent, StopEventBy* and StoreEventData then track running
 * events in _eventsByTypeId. One counter, _maxEventId, hands out both event ids and event data
 * ids, so each call that creates an id advances it. Ids reach the caller through the private
 * fields of GngPlcEventCommandResult, set by reflection, and are then copied into the caller's
 * GngPlcEventDataSet. EnumerateEvents lists the seeded events; Dispose, CloseCallback, the
 * PLCCallback event and the public parameterless OpenPushCallback and OpenPullCallback do nothing,
 * and most other members throw NotImplementedException.
 */
using AutoMapper;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core.Models;
using SynoTra.Business.Core.Profiles;
using SynoTra.DBI.Abstractions;
using SynoTra.Emulator.Infrastructure.Fakes.Extensions;
using SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers;
using Microsoft.Win32.SafeHandles;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SynoTra.Emulator.Infrastructure.Fakes
{
    internal class FakeGngPLCWrapper : 
        IGngPLCWrapper, 
        IGngPlcWrapperTimer, 
        IDisposable,
        IGngPlcWrapperCycles,
        IGngPLCWrapperStartStopEvents,
        IGngPLCWrapperEnumerate,
        IGngPLCWrapperCallbacks,
        IGngPLCWrapperActions,
        IGngPLCWrapperSubscriptions,
        IGngPLCWrapperBlockingFilter,
        IPlcWrapperTours,
        IPlcWrapperInfo
    {
        /// <summary>
        /// Highest id handed out so far; new event and data ids are this value plus one.
        /// </summary>
        private long _maxEventId;
        /// <summary>
        /// Max throws InvalidOperationException on an empty list, so the seed must hold at least
        /// one header.
        /// </summary>
        private long MaxEventId => _eventHeaders.Max(i => i.EventID);

        /// <summary>
        /// Every known header, seeded or started; StopEventByID searches it to turn an event id
        /// into a type id.
        /// </summary>
        private readonly List<EventHeader> _eventHeaders = new();
        private readonly List<EventDataSet> _eventData = new();
        
        /// <summary>
        /// Holds the latest header for each key. Starting an event replaces the entry, so whether an
        /// event runs is looked up here; _eventHeaders only maps an event id to its type.
        /// </summary>
        private readonly Dictionary<long, EventHeader> _eventsByTypeId = new();

        /// <summary>
        /// The seeded EventData items, fixed after construction; event names and the
        /// EnumerateEvents output come from here.
        /// </summary>
        private readonly List<EventData> _currentEvents = new();

        /// <summary>
        /// Maps a caller's GngPlcEventDataSet to the stored EventDataSet using PlcDataProfile.
        /// </summary>
        private readonly IMapper _mapper = new MapperConfiguration(mc =>
        {
            mc.AddProfile(new PlcDataProfile());
        }).CreateMapper();

        public FakeGngPLCWrapper()
        {
            SetEventsData();
        }

        internal void AddEventToDatabase(EventHeader e)
        {
            _eventHeaders.Add(e);
        }

        internal void AddEventDataToDatabase(EventDataSet e)
        {
            _eventData.Add(e);
        }

        /// <summary>
        /// Returns EventHelper's seed headers, not _eventHeaders, so headers added by StartEvent or
        /// AddEventToDatabase do not show up here.
        /// </summary>
        internal IReadOnlyCollection<EventHeader> GetEvents()
        {
            return EventHelper.EventHeaderItems;
        }

        /// <summary>
        /// Returns the seed data sets and those added by StartEvent.
        /// </summary>
        internal IReadOnlyCollection<EventDataSet> GetEventData()
        {
            return _eventData;
        }

        /// <summary>
        /// True only when a header sits under the key and its StopTime is still null; an unknown
        /// key, including -1, gives false.
        /// </summary>
        private bool IsEventStarted(long eventTypeId)
        {
            if (_eventsByTypeId.ContainsKey(eventTypeId))
            {
                return _eventsByTypeId[eventTypeId].StopTime == null;
            }
            return false;
        }

        private void SetEventsData()
        {
            _eventHeaders.AddRange(EventHelper.EventHeaderItems);
            _currentEvents.AddRange(EventHelper.EventDataItems);
            _eventData.AddRange(EventHelper.EventDataSetItems);

            // Seed headers are keyed by their EventID here, while StartEvent keys by event type
            // id; duplicate seed EventIDs make ToDictionary throw ArgumentException.
            foreach (var header in _eventHeaders.ToDictionary(x => x.EventID, x => x)) _eventsByTypeId.Add(header.Key, header.Value);

            // Must run after the headers are added, since MaxEventId reads _eventHeaders.
            _maxEventId = MaxEventId;
        }

        public void Dispose()
        {
        }

        public void StartTimer(string TimerName)
        {
            throw new NotImplementedException();
        }

        public void StartTimer(int TimerID)
        {
            throw new NotImplementedException();
        }

        public void StopTimer(string TimerName)
        {
            throw new NotImplementedException();
        }

        public void StopTimer(int TimerID)
        {
            throw new NotImplementedException();
        }

        public void NextCycleChannel(int ViewerID)
        {
            throw new NotImplementedException();
        }

        public void PauseCycle(int ViewerID)
        {
            throw new NotImplementedException();
        }

        public void PrevCycleChannel(int ViewerID)
        {
            throw new NotImplementedException();
        }

        public void ResumeCycle(int ViewerID)
        {
            throw new NotImplementedException();
        }

        public void StartCycle(int ViewerID, string CycleName)
        {
            throw new NotImplementedException();
        }

        public void StartCycle(int ViewerID, int CycleID)
        {
            throw new NotImplementedException();
        }

        public void StopCycle(int ViewerID)
        {
            throw new NotImplementedException();
        }

        public bool StartEvent(long eventTypeID, IntPtr actionPointer, GngPlcEventCommandResult result, ValueType foreignKey)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Either reuses the running event of this type or opens a new header; in both cases, when
        /// eventData is given, it gets the result's ids and a mapped copy joins _eventData. Always
        /// returns true.
        /// </summary>
        public bool StartEvent(long eventTypeID, GngPlcEventDataSet? eventData, GngPlcEventCommandResult result, ValueType foreignKey)
        {
            var hasEventData = eventData != null;

            if (IsEventStarted(eventTypeID))
            {
                FieldHelper.GetField(result, "_EventID")
                    .SetValue(result, _eventsByTypeId[eventTypeID].EventID);

                // An already running event keeps its EventID; the data id is whatever the caller's
                // eventData carries, or 0 without one, and the counter does not move.
                FieldHelper.GetField(result, "_EventDataID")
                    .SetValue(result, eventData?.EventDataID ?? 0);
            }
            else
            {
                EventHeader eventHeader = new EventHeader
                {
                    EventTypeID = eventTypeID,
                    EventID = _maxEventId + 1,
                    EventName = _currentEvents.FirstOrDefault(e => e.EventHeader?.EventTypeID == eventTypeID)?.EventHeader?.EventName,
                    StartTime = DateTimeOffset.UtcNow,
                    MediaChannels = []
                };

                _eventHeaders.Add(eventHeader);
                // Replaces any stopped header of this type, so later stops and stores act on this
                // one.
                _eventsByTypeId[eventTypeID] = eventHeader;
                // With data, one extra id is taken for the data set: from 10 the event gets 11 and
                // the data set 12, and the counter ends at 12; without data it ends at 11 and the
                // data id is 0.
                _maxEventId += hasEventData ? 2 : 1;

                FieldHelper.GetField(result, "_EventID")
                    .SetValue(result, _eventsByTypeId[eventTypeID].EventID);

                FieldHelper.GetField(result, "_EventDataID")
                    .SetValue(result, hasEventData ? _maxEventId : 0);
            }

            if (hasEventData)
            {
                // The result's ids are copied back so the caller's data set and the stored mapped
                // copy carry the ids just assigned.
                eventData!.EventID = result.EventID;
                eventData.EventDataID = result.EventDataID;
                _eventData.Add(_mapper.Map<EventDataSet>(eventData));
            }

            return true;
        }

        public bool StopEventByID(long eventID, GngPlcEventDataSet? eventData, ref GngPlcEventCommandResult result)
        {
            // An id with no match among the seed and started events maps to type -1, and stopping
            // that type returns false.
            var eventTypeId = _eventHeaders.FirstOrDefault(e => e.EventID == eventID)?.EventTypeID ?? -1;
            return StopEventByTypeID(eventTypeId, eventData, result);
        }

        public bool StopEventByName(string eventName, GngPlcEventDataSet? eventData, ref GngPlcEventCommandResult result)
        {
            // The name must equal a seeded event's name exactly; events started later are not
            // searched, and no match gives -1.
            var eventTypeId = _currentEvents.FirstOrDefault(e => e.EventHeader?.EventName == eventName)?.EventHeader?.EventTypeID ?? -1;
            return StopEventByTypeID(eventTypeId, eventData, result);
        }

        /// <summary>
        /// Stops the running event of this type by stamping its StopTime, which makes
        /// IsEventStarted false so the next StartEvent of the type opens a new header with a new
        /// id.
        /// </summary>
        public bool StopEventByTypeID(long eventTypeID, GngPlcEventDataSet? eventData, GngPlcEventCommandResult result)
        {
            var stopped = false;

            if (IsEventStarted(eventTypeID))
            {
                result.SetEventID(_eventsByTypeId[eventTypeID].EventID);
                // The stop takes the next id as its data id: with the counter at 12 this gives 13
                // and the counter ends at 13.
                result.SetEventDataID(_maxEventId + 1);
                _maxEventId++;

                _eventsByTypeId[eventTypeID].StopTime = DateTimeOffset.UtcNow;
                // The stop's data id is kept on the header as its stop hint.
                _eventsByTypeId[eventTypeID].StopHintID = result.EventDataID;

                stopped = true;
            }
            else
            {
                // No running event: both ids are zeroed and the method returns false.
                result.SetEventID(0);
                result.SetEventDataID(0);
            }

            // The caller's data set, if any, always gets the result's ids, which are zero when
            // nothing was stopped.
            if (eventData != null)
            {
                eventData.EventID = result.EventID;
                eventData.EventDataID = result.EventDataID;
            }

            return stopped;
        }

        public bool StoreEventData(long eventTypeID, GngPlcEventDataSet eventData, GngPlcEventCommandResult result)
        {
            // The key check comes first, so the dictionary is only indexed when the key exists;
            // the data set must name the running event's EventID, otherwise both ids are zeroed
            // and false is returned.
            if (!IsEventStarted(eventTypeID) ||
                _eventsByTypeId[eventTypeID].EventID != eventData.EventID)
            {
                result.SetEventID(0);
                result.SetEventDataID(0);

                return false;
            }

            result.SetEventID(eventData.EventID);
            // The counter advances before the id is read: at 13 the data set gets 14.
            _maxEventId++;
            result.SetEventDataID(_maxEventId);

            eventData.EventID = result.EventID;
            eventData.EventDataID = result.EventDataID;

            return true;
        }

        public void EnumerateBlockingFilters(out ArrayList NotificationVector, bool SubscribedOnly)
        {
            throw new NotImplementedException();
        }

        public void EnumerateCycles(out ArrayList NotificationVector, bool SubscribedOnly)
        {
            throw new NotImplementedException();
        }

        public void EnumerateEvents(out IEnumerable<IGngPlcNotification> notificationVector, [MarshalAs(UnmanagedType.U1)] bool subscribedOnly)
        {
            // The query is deferred, so each enumeration builds new notifications; subscribedOnly
            // is ignored and every seeded event is listed.
            notificationVector = _currentEvents.Select(e => new FakeGngPlcNotification(e));
        }

        public void EnumerateTimers(out ArrayList NotificationVector, bool SubscribedOnly)
        {
            throw new NotImplementedException();
        }

        public void EnumerateTours(out ArrayList NotificationVector, bool SubscribedOnly)
        {
            throw new NotImplementedException();
        }

        public void OpenPushCallback(PLCCallbackDelegate pLCCallbackDelegateInstance)
        {
            throw new NotImplementedException();
        }

        public void OpenPushCallback()
        {
        }

        public void OpenPullCallback()
        {
        }
        
        /// <summary>
        /// Handlers are discarded, so this event is never raised.
        /// </summary>
        public event PLCCallbackEventHandler? PLCCallback
        {
            add { }
            remove { }
        }

        public void CloseCallback()
        {
        }

        public bool SendAction(byte[] ActionBinaryBuffer)
        {
            throw new NotImplementedException();
        }

        public void SubscribeActionsAll()
        {
            throw new NotImplementedException();
        }

        public void SubscribeBlockingFiltersAll()
        {
            throw new NotImplementedException();
        }

        public void SubscribeCycles(string[] Subscriptions)
        {
            throw new NotImplementedException();
        }

        public void SubscribeCycles(int[] Subscriptions)
        {
            throw new NotImplementedException();
        }

        public void SubscribeCyclesAll()
        {
            throw new NotImplementedException();
        }

        public void SubscribeEventsAll()
        {
            throw new NotImplementedException();
        }

        public void SubscribeTimers(string[] Subscriptions)
        {
            throw new NotImplementedException();
        }

        public void SubscribeTimers(int[] Subscriptions)
        {
            throw new NotImplementedException();
        }

        public void SubscribeTimersAll()
        {
            throw new NotImplementedException();
        }

        public void SubscribeTours(string[] Subscriptions)
        {
            throw new NotImplementedException();
        }

        public void SubscribeTours(int[] Subscriptions)
        {
            throw new NotImplementedException();
        }

        public void SubscribeToursAll()
        {
            throw new NotImplementedException();
        }

        public void UnsubscribeAll()
        {
            throw new NotImplementedException();
        }

        public void UnsubscribeAll(bool UnsubscribeActions, bool UnsubscribeEvents)
        {
            throw new NotImplementedException();
        }

        public void UnsubscribeCycles()
        {
            throw new NotImplementedException();
        }

        public void UnsubscribeTimers()
        {
            throw new NotImplementedException();
        }

        public void UnsubscribeTours()
        {
            throw new NotImplementedException();
        }

        public void CheckTourSubscription(out int[] Subscriptions)
        {
            throw new NotImplementedException();
        }

        public void CheckCycleSubscription(out int[] Subscriptions)
        {
            throw new NotImplementedException();
        }

        public void CheckTimerSubscription(out int[] Subscriptions)
        {
            throw new NotImplementedException();
        }

        public void SubscribeActions(int[] Subscriptions)
        {
            throw new NotImplementedException();
        }

        public void CheckActionSubscription(out int[] Subscriptions)
        {
            throw new NotImplementedException();
        }

        public void SubscribeEvents(long[] Subscriptions)
        {
            throw new NotImplementedException();
        }

        public void SubscribeBlockingFilters(Guid[] Subscriptions)
        {
            throw new NotImplementedException();
        }

        public void SubscribeBlockingFilters(string[] Subscriptions)
        {
            throw new NotImplementedException();
        }

        public void ActivateBlockingFilter(Guid BFGuid)
        {
            throw new NotImplementedException();
        }

        public void ActivateBlockingFilter(string BFName)
        {
            throw new NotImplementedException();
        }

        public void DeactivateBlockingFilter(Guid BFGuid)
        {
            throw new NotImplementedException();
        }

        public void DeactivateBlockingFilter(string BFName)
        {
            throw new NotImplementedException();
        }

        public void NextTourPosition(int GlobalNo)
        {
            throw new NotImplementedException();
        }

        public void PauseTour(int GlobalNo)
        {
            throw new NotImplementedException();
        }

        public void PrevTourPosition(int GlobalNo)
        {
            throw new NotImplementedException();
        }

        public void ResumeTour(int GlobalNo)
        {
            throw new NotImplementedException();
        }

        public void StartTour(int GlobalNo, string TourName)
        {
            throw new NotImplementedException();
        }

        public void StartTour(int GlobalNo, int TourID)
        {
            throw new NotImplementedException();
        }

        public void StopTour(int GlobalNo)
        {
            throw new NotImplementedException();
        }

        public string GetInfo(bool AsXML)
        {
            throw new NotImplementedException();
        }

        public uint GetNotifications(out GngPlcNotification[] Notifications, uint MaxCount, bool NotifyCallbackLost)
        {
            throw new NotImplementedException();
        }

        SafeWaitHandle IGngPLCWrapperCallbacks.OpenPullCallback()
        {
            throw new NotImplementedException();
        }
    }
}
