/*
 * Adapts a GngPlcNotification to IGngPlcNotification; each getter forwards to the wrapped
 * notification, and Dispose disposes it once. CGngPLCWrapper.EnumerateEvents creates these
 * wrappers, possibly several around one notification.
 */
using ALVEZO.Ellevia.Wrapper.DBI;

using System;

namespace SynoTra.DBI.Abstractions;

public class CGngPlcNotification : IGngPlcNotification
{
    private readonly GngPlcNotification _plcNotification;

    private bool _disposed = false;

    /// <summary>
    /// Stores the notification unchecked. Dispose calls it without a null-conditional, so the
    /// argument must be non-null.
    /// </summary>
    public CGngPlcNotification(GngPlcNotification plcNotification)
    {
        _plcNotification = plcNotification;
    }

    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Disposing any one of several wrappers sharing a notification disposes it for all of them.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (_disposed) return;

        if (disposing)
            _plcNotification.Dispose();

        _disposed = true;
    }

    public nint GetNativeHandle() => _plcNotification.GetNativeHandle();

    public GngPlcNotificationType GetNotificationType() => _plcNotification.GetNotificationType();

    public byte[] GetAction() => _plcNotification.GetAction();

    public GngPlcEventData GetEventData() => _plcNotification.GetEventData();

    public GngPlcBlockingFilterData GetBlockingFilterData() => _plcNotification.GetBlockingFilterData();

    public GngPlcTourData GetTourData() => _plcNotification.GetTourData();

    public GngPlcCycleData GetCycleData() => _plcNotification.GetCycleData();

    public GngPlcTimerData GetTimerData() => _plcNotification.GetTimerData();
}
