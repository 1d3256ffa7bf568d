/*
 * Starts and stops timers, each addressed either by name or by numeric id.
 */
using System;

namespace SynoTra.DBI.Abstractions
{
    public interface IGngPlcWrapperTimer : IDisposable
    {
        void StartTimer(string TimerName);
        void StartTimer(int TimerID);
        void StopTimer(string TimerName);
        void StopTimer(int TimerID);
    }
}
