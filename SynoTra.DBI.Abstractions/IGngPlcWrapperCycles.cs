/*
 * Controls cycles on a viewer, each call addressed by viewer id: a cycle is started by name or by
 * id, then paused, resumed, stepped to the previous or next channel, or stopped.
 */
using System;

namespace SynoTra.DBI.Abstractions
{
    public interface IGngPlcWrapperCycles : IDisposable
    {
        void StartCycle(int ViewerID, string CycleName);
        void StartCycle(int ViewerID, int CycleID);
        void PauseCycle(int ViewerID);
        void ResumeCycle(int ViewerID);
        void PrevCycleChannel(int ViewerID);
        void NextCycleChannel(int ViewerID);
        void StopCycle(int ViewerID);
    }
}
