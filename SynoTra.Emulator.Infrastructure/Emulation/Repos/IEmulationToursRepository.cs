/*
 * Declares a store of emulated tours held in a settable BlockingCollection, read as a list or
 * looked up by ID, name or global number, each lookup nullable.
 */
using System.Collections.Concurrent;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public interface IEmulationToursRepository
{
    BlockingCollection<EmulationTour> EmulationTours { get; set; }

    List<EmulationTour> GetTours();

    EmulationTour? GetTour(int tourID);
    EmulationTour? GetTour(string tourName);
    EmulationTour? FindTourByGlobalNo(int globalNo);

    /// <summary>
    /// Optional delegates supply per-index reservation flags, running state and notification type.
    /// </summary>
    BlockingCollection<EmulationTour> CreatePredefinedEmulationTours(
        int count, 
        Func<int, bool[]>? isReserved = null, 
        Func<int, bool>? isRunning = null, 
        Func<int, GngPlcTourNotificationType>? tourNotificationType = null
    );
}
