/*
 * Provides an in-memory set of timers for the emulator. The constructor fills it with ten
 * generated timers. CreatePredefinedEmulationTimers takes optional rules for the reserved flags
 * and the running state. Lookups by ID or name return the first match or throw
 * ResourceNotFoundException.
 */
using System.Collections.Concurrent;
using SynoTra.Business.Core.Exceptions;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public class EmulationTimersRepository : IEmulationTimersRepository
{
    #region Instances

    public BlockingCollection<EmulationTimer> EmulationTimers { get; set; } = [];

    #endregion

    public EmulationTimersRepository() => AssignPredefinedItems();

    public void AssignPredefinedItems()
    {
        EmulationTimers = CreatePredefinedEmulationTimers(10);
    }

    public BlockingCollection<EmulationTimer> CreatePredefinedEmulationTimers(int count,
        Func<int, bool[]>? isReserved = null,
        Func<int, bool>? isRunning = null)
    {
        // Both rules receive the one-based index. The default Reserved value is a one-element
        // array based on DataHelper.IsOdd.
        isReserved ??= i => [DataHelper.IsOdd(i)];
        isRunning ??= i => DataHelper.IsOdd(i);

        var timers = new BlockingCollection<EmulationTimer>();

        for (int i = 0; i < count; i++)
        {
            var index = i + 1;

            // Position is zero-based while TimerID is one-based, so the first timer has Position 0
            // and TimerID 1, and the third has StructSize 384.
            var timerObject = new EmulationTimer
            {
                Name = $"Emulation Timer {index}",
                Position = i,
                Reserved = isReserved(index),
                Running = isRunning(index),
                StructSize = (uint)(index * 128),
                TimerID = index
            };

            timers.Add(timerObject);
        }

        return timers;
    }

    public List<EmulationTimer> GetTimers()
    {
        // Returns a snapshot copy, so callers cannot change the stored set through it.
        return EmulationTimers.ToList();
    }

    public EmulationTimer GetTimer(int timerID)
    {
        return EmulationTimers.FirstOrDefault(t => t.TimerID == timerID)
            ?? throw new ResourceNotFoundException(ExceptionMessageHelper.TimerIdNotFoundMessage(timerID));
    }

    public EmulationTimer GetTimer(string timerName)
    {
        return EmulationTimers.FirstOrDefault(t => t.Name == timerName)
            ?? throw new ResourceNotFoundException(ExceptionMessageHelper.TimerNameNotFoundMessage(timerName));
    }
}
