/*
 * Wraps one EventData as a PLC notification whose only supported query is GetEventData. Every
 * other member throws NotSupportedException. GetEventData copies the event's bytes into an
 * unmanaged buffer owned by this object and returns a structure that points at it. That pointer
 * stays valid only until the next GetEventData call or until Dispose.
 */
using System;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core.Models;
using SynoTra.DBI.Abstractions;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using SynoTra.Emulator.Infrastructure.Fakes.Extensions;

namespace SynoTra.Emulator.Infrastructure.Fakes;

/// <summary>
/// Holds the single event it reports, together with the unmanaged copy of that event's bytes.
/// </summary>
internal class FakeGngPlcNotification : IGngPlcNotification
{
    private readonly EventData _eventData;
    /// <summary>
    /// Starts as IntPtr.Zero. After each GetEventData call it holds the one live buffer.
    /// </summary>
    private IntPtr _eventDataBuffer;

    public FakeGngPlcNotification(EventData eventData)
    {
        _eventData = eventData;
    }

    /// <summary>
    /// Frees the event data buffer, which the returned event data points to until then.
    /// </summary>
    public void Dispose()
    {
        Marshal.FreeHGlobal(_eventDataBuffer);
        // Resetting to zero makes a second Dispose, or a later GetEventData, free nothing twice.
        _eventDataBuffer = IntPtr.Zero;
    }

    public byte[] GetAction()
    {
        throw new NotSupportedException();
    }

    public GngPlcBlockingFilterData GetBlockingFilterData()
    {
        throw new NotSupportedException();
    }

    public GngPlcCycleData GetCycleData()
    {
        throw new NotSupportedException();
    }

    public GngPlcEventData GetEventData()
    {
        var result = DataHelper.CreateEmptyInstance<GngPlcEventData>(typeof(GngPlcEventData));
        var header = DataHelper.CreateEmptyInstance<GngPlcEventHeader>(typeof(GngPlcEventHeader));
        var eventDataSet = DataHelper.CreateEmptyInstance<GngPlcEventDataSet>(typeof(GngPlcEventDataSet));

        // Throws NullReferenceException if the event has no data set or no bytes.
        var data = _eventData.EventDataSet!.EventData!;
        // Frees the earlier buffer before allocating a new one, so repeated calls do not leak
        // memory. Any pointer returned by an earlier call then becomes invalid.
        Marshal.FreeHGlobal(_eventDataBuffer);
        // For a 12-byte array, this allocates 12 bytes, copies all 12 into them, and sets
        // EventDataSize to 12.
        _eventDataBuffer = Marshal.AllocHGlobal(data.Length);
        Marshal.Copy(data, 0, _eventDataBuffer, data.Length);
        eventDataSet.EventData = _eventDataBuffer;
        eventDataSet.EventDataSize = data.Length;

        // Assumes EventHeader is set. The header fields are copied as values, while the data is
        // passed by pointer.
        header!.SetEventID(_eventData.EventHeader!.EventID);
        header!.SetEventTypeID(_eventData.EventHeader!.EventTypeID);
        header!.SetEventName(_eventData.EventHeader!.EventName);

        result.SetEventHeader(header!);
        result.SetEventDataSetAvailable(_eventData.EventDataSetAvailable);
        result.SetEventNotificationType(_eventData.EventNotificationType);
        result.SetEventDataSet(eventDataSet!);

        return result;
    }

    public IntPtr GetNativeHandle()
    {
        throw new NotSupportedException();
    }

    public GngPlcNotificationType GetNotificationType()
    {
        throw new NotSupportedException();
    }

    public GngPlcTimerData GetTimerData()
    {
        throw new NotSupportedException();
    }

    public GngPlcTourData GetTourData()
    {
        throw new NotSupportedException();
    }
}
