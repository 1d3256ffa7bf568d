/*
 * Declares a store of emulated timers held in a settable BlockingCollection, read as a list,
 * looked up by ID or name, and built by a factory with optional per-index reservation and running
 * delegates.
 */
using System.Collections.Concurrent;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public interface IEmulationTimersRepository
{
    BlockingCollection<EmulationTimer> EmulationTimers { get; set; }

    List<EmulationTimer> GetTimers();

    EmulationTimer?  GetTimer(int timerId);
    EmulationTimer? GetTimer(string timerName);

    BlockingCollection<EmulationTimer> CreatePredefinedEmulationTimers(
        int count,
        Func<int, bool[]>? isReserved = null,
        Func<int, bool>? isRunning = null
    );
}
