/*
 * Declares a store of emulated cycles held in a settable BlockingCollection, read as a list or
 * looked up by number, name or viewer ID, each lookup nullable.
 */
using System.Collections.Concurrent;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public interface IEmulationCyclesRepository
{
    BlockingCollection<EmulationCycle> EmulationCycles { get; set; }

    List<EmulationCycle> GetCycles();

    EmulationCycle? GetCycle(int cycleID);
    EmulationCycle? GetCycle(string cycleName);

    EmulationCycle? FindCycleByViewerID(int cycleID);

    /// <summary>
    /// Optional delegates supply per-index reservation flags, running state and notification type.
    /// </summary>
    BlockingCollection<EmulationCycle> CreatePredefinedEmulationCycles(
        int count,
        Func<int, bool[]>? isReserved = null, 
        Func<int, bool>? isRunning = null, 
        Func<int, GngPlcCycleNotificationType>? cycleNotificationType = null
    );

}
