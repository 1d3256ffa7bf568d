/*
 * Adapts a GngPLCWrapper to the IGngPLCWrapper interface by forwarding timer, cycle, tour, event,
 * subscription, blocking-filter, callback and action calls unchanged to the wrapped object.
 * EnumerateEvents is the one member that reshapes data, turning the untyped list into
 * IGngPlcNotification wrappers. The other Enumerate methods and GetNotifications hand back the
 * wrapped types as they are. The PLCCallback event keeps no handlers of its own and attaches them
 * to the wrapped object. CGngServer.CreatePLC builds instances around its base CreatePLC result,
 * and Dispose releases the wrapped object once.
 */
using ALVEZO.Ellevia.Wrapper.DBI;

using Microsoft.Win32.SafeHandles;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SynoTra.DBI.Abstractions;

public class CGngPLCWrapper : IGngPLCWrapper
{
    /// <summary>
    /// Never reassigned. Every member dereferences it, and only Dispose guards against null.
    /// </summary>
    private readonly GngPLCWrapper _plcWrapper;
    /// <summary>
    /// Makes repeated Dispose calls no-ops; the other members don't check it.
    /// </summary>
    private bool _disposed = false;

    public CGngPLCWrapper(GngPLCWrapper plcWrapper) => _plcWrapper = plcWrapper;

    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Disposes the wrapped object only on the managed path. Because the field is private, a
    /// subclass overriding this must call base or the wrapped object is never released.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (_disposed) return;

        if (disposing)
            _plcWrapper?.Dispose();

        _disposed = true;
    }

    /// <summary>
    /// Timers and cycles can be addressed by name or by numeric ID, and each overload passes the
    /// key to the matching wrapped overload; cycle calls also carry the ViewerID.
    /// </summary>
    public void StartTimer(string TimerName) => _plcWrapper.StartTimer(TimerName);
    public void StartTimer(int TimerID) => _plcWrapper.StartTimer(TimerID);
    public void StopTimer(string TimerName) => _plcWrapper.StopTimer(TimerName);
    public void StopTimer(int TimerID) => _plcWrapper.StopTimer(TimerID);
    public void StartCycle(int ViewerID, string CycleName) => _plcWrapper.StartCycle(ViewerID, CycleName);
    public void StartCycle(int ViewerID, int CycleID) => _plcWrapper.StartCycle(ViewerID, CycleID);
    public void PauseCycle(int ViewerID) => _plcWrapper.PauseCycle(ViewerID);
    public void ResumeCycle(int ViewerID) => _plcWrapper.ResumeCycle(ViewerID);
    public void PrevCycleChannel(int ViewerID) => _plcWrapper.PrevCycleChannel(ViewerID);
    public void NextCycleChannel(int ViewerID) => _plcWrapper.NextCycleChannel(ViewerID);
    public void StopCycle(int ViewerID) => _plcWrapper.StopCycle(ViewerID);

    public bool StoreEventData(long EventTypeID, GngPlcEventDataSet EventData, GngPlcEventCommandResult Result) =>
        _plcWrapper.StoreEventData(EventTypeID, EventData, Result);

    /// <summary>
    /// Unlike StoreEventData and StopEventByTypeID, this and StopEventByName take Result by ref,
    /// passing the caller's variable itself through so the wrapped call can replace it.
    /// </summary>
    public bool StopEventByID(long EventID, GngPlcEventDataSet EventData, ref GngPlcEventCommandResult Result) =>
        _plcWrapper.StopEventByID(EventID, EventData, ref Result);

    public bool StopEventByName(string EventName, GngPlcEventDataSet EventData, ref GngPlcEventCommandResult Result) =>
        _plcWrapper.StopEventByName(EventName, EventData, ref Result);

    public bool StopEventByTypeID(long EventTypeID, GngPlcEventDataSet EventData, GngPlcEventCommandResult Result) =>
        _plcWrapper.StopEventByTypeID(EventTypeID, EventData, Result);

    /// <summary>
    /// ForeignKey is typed ValueType, so a struct argument is boxed before forwarding. The two
    /// overloads differ only in supplying the event data as a raw pointer or as a
    /// GngPlcEventDataSet.
    /// </summary>
    public bool StartEvent(long EventTypeID, IntPtr ActionPointer, GngPlcEventCommandResult Result, ValueType ForeignKey) =>
        _plcWrapper.StartEvent(EventTypeID, ActionPointer, Result, ForeignKey);

    public bool StartEvent(long EventTypeID, GngPlcEventDataSet EventData, GngPlcEventCommandResult Result, ValueType ForeignKey) =>
        _plcWrapper.StartEvent(EventTypeID, EventData, Result, ForeignKey);

    public void EnumerateEvents(out IEnumerable<IGngPlcNotification> NotificationVector, bool SubscribedOnly)
    {
        // Filled by the wrapped call with untyped elements.
        ArrayList input;
        _plcWrapper.EnumerateEvents(out input, SubscribedOnly);

        // Select is deferred, so the cast and wrapping run only when the caller enumerates, and an
        // element that isn't a GngPlcNotification throws InvalidCastException at that point. Each
        // enumeration builds fresh CGngPlcNotification wrappers around the same underlying
        // objects, and disposing any wrapper disposes the shared notification.
        NotificationVector = input.Cast<GngPlcNotification>().Select(n => new CGngPlcNotification(n));
    }

    /// <summary>
    /// These Enumerate methods return the wrapped ArrayList unchanged, so callers cast its elements
    /// themselves.
    /// </summary>
    public void EnumerateTours(out ArrayList NotificationVector, bool SubscribedOnly) => _plcWrapper.EnumerateTours(out NotificationVector, SubscribedOnly);

    public void EnumerateCycles(out ArrayList NotificationVector, bool SubscribedOnly) => _plcWrapper.EnumerateCycles(out NotificationVector, SubscribedOnly);

    public void EnumerateTimers(out ArrayList NotificationVector, bool SubscribedOnly) => _plcWrapper.EnumerateTimers(out NotificationVector, SubscribedOnly);

    public void EnumerateBlockingFilters(out ArrayList NotificationVector, bool SubscribedOnly) => _plcWrapper.EnumerateBlockingFilters(out NotificationVector, SubscribedOnly);

    public void OpenPushCallback(PLCCallbackDelegate pLCCallbackDelegateInstance) => _plcWrapper.OpenPushCallback(pLCCallbackDelegateInstance);

    public void OpenPushCallback() => _plcWrapper.OpenPushCallback();

    public SafeWaitHandle OpenPullCallback() => _plcWrapper.OpenPullCallback();

    public uint GetNotifications(out GngPlcNotification[] Notifications, uint MaxCount, bool NotifyCallbackLost) =>
        _plcWrapper.GetNotifications(out Notifications, MaxCount, NotifyCallbackLost);

    /// <summary>
    /// The add and remove accessors forward to the wrapped object's event, so handlers live there,
    /// and removal needs the same delegate instance that was added.
    /// </summary>
    public event PLCCallbackEventHandler PLCCallback
    {
        add => _plcWrapper.PLCCallback += value;
        remove => _plcWrapper.PLCCallback -= value;
    }

    public void CloseCallback() => _plcWrapper.CloseCallback();

    public bool SendAction(byte[] ActionBinaryBuffer) => _plcWrapper.SendAction(ActionBinaryBuffer);

    public void SubscribeEventsAll() => _plcWrapper.SubscribeEventsAll();

    public void SubscribeActionsAll() => _plcWrapper.SubscribeActionsAll();

    public void UnsubscribeAll() => _plcWrapper.UnsubscribeAll();

    /// <summary>
    /// The parameterless overload forwards to its own wrapped overload rather than calling this
    /// one, so which categories it clears is up to the wrapped object.
    /// </summary>
    public void UnsubscribeAll(bool UnsubscribeActions, bool UnsubscribeEvents) => _plcWrapper.UnsubscribeAll(UnsubscribeActions, UnsubscribeEvents);

    public void SubscribeBlockingFiltersAll() => _plcWrapper.SubscribeBlockingFiltersAll();

    public void SubscribeToursAll() => _plcWrapper.SubscribeToursAll();

    /// <summary>
    /// Tours, cycles and timers can be subscribed by name array, by ID array, or all at once. The
    /// Check methods return int arrays only, so a name-based subscription cannot be read back by
    /// name from here.
    /// </summary>
    public void SubscribeTours(string[] Subscriptions) => _plcWrapper.SubscribeTours(Subscriptions);

    public void SubscribeTours(int[] Subscriptions) => _plcWrapper.SubscribeTours(Subscriptions);

    public void SubscribeCyclesAll() => _plcWrapper.SubscribeCyclesAll();

    public void SubscribeCycles(string[] Subscriptions) => _plcWrapper.SubscribeCycles(Subscriptions);

    public void SubscribeCycles(int[] Subscriptions) => _plcWrapper.SubscribeCycles(Subscriptions);

    public void SubscribeTimersAll() => _plcWrapper.SubscribeTimersAll();

    public void SubscribeTimers(string[] Subscriptions) => _plcWrapper.SubscribeTimers(Subscriptions);

    public void SubscribeTimers(int[] Subscriptions) => _plcWrapper.SubscribeTimers(Subscriptions);

    public void UnsubscribeTours() => _plcWrapper.UnsubscribeTours();

    public void UnsubscribeCycles() => _plcWrapper.UnsubscribeCycles();

    public void UnsubscribeTimers() => _plcWrapper.UnsubscribeTimers();

    public void CheckTourSubscription(out int[] Subscriptions) => _plcWrapper.CheckTourSubscription(out Subscriptions);

    public void CheckCycleSubscription(out int[] Subscriptions) => _plcWrapper.CheckCycleSubscription(out Subscriptions);

    public void CheckTimerSubscription(out int[] Subscriptions) => _plcWrapper.CheckTimerSubscription(out Subscriptions);

    public void SubscribeActions(int[] Subscriptions) => _plcWrapper.SubscribeActions(Subscriptions);

    public void CheckActionSubscription(out int[] Subscriptions) => _plcWrapper.CheckActionSubscription(out Subscriptions);

    public void SubscribeEvents(long[] Subscriptions) => _plcWrapper.SubscribeEvents(Subscriptions);

    /// <summary>
    /// Blocking filters are keyed either by Guid or by name, in both the subscription and the
    /// activation calls.
    /// </summary>
    public void SubscribeBlockingFilters(Guid[] Subscriptions) => _plcWrapper.SubscribeBlockingFilters(Subscriptions);

    public void SubscribeBlockingFilters(string[] Subscriptions) => _plcWrapper.SubscribeBlockingFilters(Subscriptions);

    public void ActivateBlockingFilter(Guid BFGuid) => _plcWrapper.ActivateBlockingFilter(BFGuid);

    public void ActivateBlockingFilter(string BFName) => _plcWrapper.ActivateBlockingFilter(BFName);

    public void DeactivateBlockingFilter(Guid BFGuid) => _plcWrapper.DeactivateBlockingFilter(BFGuid);

    public void DeactivateBlockingFilter(string BFName) => _plcWrapper.DeactivateBlockingFilter(BFName);

    /// <summary>
    /// Tour calls take GlobalNo rather than the ViewerID used by the cycle calls.
    /// </summary>
    public void StartTour(int GlobalNo, string TourName) => _plcWrapper.StartTour(GlobalNo, TourName);

    public void StartTour(int GlobalNo, int TourID) => _plcWrapper.StartTour(GlobalNo, TourID);

    public void PauseTour(int GlobalNo) => _plcWrapper.PauseTour(GlobalNo);

    public void ResumeTour(int GlobalNo) => _plcWrapper.ResumeTour(GlobalNo);

    public void PrevTourPosition(int GlobalNo) => _plcWrapper.PrevTourPosition(GlobalNo);

    public void NextTourPosition(int GlobalNo) => _plcWrapper.NextTourPosition(GlobalNo);

    public void StopTour(int GlobalNo) => _plcWrapper.StopTour(GlobalNo);

    public string GetInfo(bool AsXML) => _plcWrapper.GetInfo(AsXML);
}
