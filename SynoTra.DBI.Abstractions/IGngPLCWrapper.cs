/*
 * Splits the PLC API into capability interfaces and combines them with further ones into
 * IGngPLCWrapper, which CGngPLCWrapper implements, so code can depend only on the slice it needs.
 * The interfaces declared here each extend IDisposable.
 */
using ALVEZO.Ellevia.Wrapper.DBI;

using Microsoft.Win32.SafeHandles;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SynoTra.DBI.Abstractions;

public interface IGngPLCWrapper : IGngPlcWrapperTimer, IGngPlcWrapperCycles, IGngPLCWrapperStartStopEvents, IGngPLCWrapperEnumerate, IGngPLCWrapperCallbacks, IGngPLCWrapperActions, IGngPLCWrapperSubscriptions, IGngPLCWrapperBlockingFilter, IPlcWrapperTours, IPlcWrapperInfo, IDisposable
{
    /// <summary>
    /// The only member declared directly on the composite. Its array holds the native
    /// GngPlcNotification type, unlike the IGngPlcNotification sequence from EnumerateEvents.
    /// </summary>
    uint GetNotifications(out GngPlcNotification[] Notifications, uint MaxCount, bool NotifyCallbackLost);
}

public interface IGngPLCWrapperEnumerate : IDisposable
{
    /// <summary>
    /// MarshalAs U1 marks subscribedOnly as a one-byte bool for marshaling. Parameter names here
    /// are camelCase while CGngPLCWrapper uses PascalCase, so named arguments must match whichever
    /// static type the caller uses.
    /// </summary>
    void EnumerateEvents(out IEnumerable<IGngPlcNotification> notificationVector, [MarshalAs(UnmanagedType.U1)] bool subscribedOnly);

    void EnumerateTours(out ArrayList NotificationVector, bool SubscribedOnly);

    void EnumerateCycles(out ArrayList NotificationVector, bool SubscribedOnly);

    void EnumerateTimers(out ArrayList NotificationVector, bool SubscribedOnly);

    void EnumerateBlockingFilters(out ArrayList NotificationVector, bool SubscribedOnly);
}

public interface IGngPLCWrapperCallbacks : IDisposable
{
    void OpenPushCallback(PLCCallbackDelegate pLCCallbackDelegateInstance);

    void OpenPushCallback();

    SafeWaitHandle OpenPullCallback();

    event PLCCallbackEventHandler PLCCallback;

    void CloseCallback();
}

public interface IGngPLCWrapperStartStopEvents : IDisposable
{
    /// <summary>
    /// The same casing difference holds here: named-argument calls through this interface use these
    /// lowercase names.
    /// </summary>
    bool StoreEventData(long eventTypeID, GngPlcEventDataSet eventData, GngPlcEventCommandResult result);

    /// <summary>
    /// Result is by ref here as in the implementation, so a caller's variable may be replaced.
    /// </summary>
    bool StopEventByID(long eventID, GngPlcEventDataSet eventData, ref GngPlcEventCommandResult result);

    bool StopEventByName(string eventName, GngPlcEventDataSet eventData, ref GngPlcEventCommandResult result);

    bool StopEventByTypeID(long eventTypeID, GngPlcEventDataSet eventData, GngPlcEventCommandResult result);

    bool StartEvent(long eventTypeID, IntPtr actionPointer, GngPlcEventCommandResult result, ValueType foreignKey);

    bool StartEvent(long eventTypeID, GngPlcEventDataSet eventData, GngPlcEventCommandResult result, ValueType foreignKey);
}

public interface IGngPLCWrapperActions : IDisposable
{
    bool SendAction(byte[] ActionBinaryBuffer);
}

public interface IGngPLCWrapperBlockingFilter : IDisposable
{
    void ActivateBlockingFilter(Guid BFGuid);

    void ActivateBlockingFilter(string BFName);

    void DeactivateBlockingFilter(Guid BFGuid);

    void DeactivateBlockingFilter(string BFName);
}
