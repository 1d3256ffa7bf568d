/*
 * Exposes one PLC notification: its native handle and its notification type, plus getters for
 * action bytes and for event, blocking filter, tour, cycle and timer data.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using System;

namespace SynoTra.DBI.Abstractions
{
    public interface IGngPlcNotification : IDisposable
    {
        nint GetNativeHandle();
        GngPlcNotificationType GetNotificationType();
        byte[] GetAction();
        GngPlcEventData GetEventData();
        GngPlcBlockingFilterData GetBlockingFilterData();
        GngPlcTourData GetTourData();
        GngPlcCycleData GetCycleData();
        GngPlcTimerData GetTimerData();
    }
}
