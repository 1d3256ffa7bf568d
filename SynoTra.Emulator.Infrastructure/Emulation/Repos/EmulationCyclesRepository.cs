/*
 * Provides an in-memory set of PLC cycles for the emulator. The constructor fills it with ten
 * generated cycles. CreatePredefinedEmulationCycles builds the cycles and takes optional rules for
 * the reserved flags, the running state and the notification type. Lookups by ID, name or viewer
 * ID return the first match or throw ResourceNotFoundException.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using System.Collections.Concurrent;
using SynoTra.Business.Core.Exceptions;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public class EmulationCyclesRepository : IEmulationCyclesRepository
{
    #region Instances

    public BlockingCollection<EmulationCycle> EmulationCycles { get; set; } = [];

    #endregion

    public EmulationCyclesRepository() => AssignPredefinedItems();

    public void AssignPredefinedItems()
    {
        EmulationCycles = CreatePredefinedEmulationCycles(10);
    }

    /// <summary>
    /// Each rule receives the one-based index. Without rules, Reserved is a one-element array and
    /// Running comes from DataHelper.IsOdd, and every cycle uses GngPlcCycleNotificationType.All.
    /// </summary>
    public BlockingCollection<EmulationCycle> CreatePredefinedEmulationCycles(int count,
        Func<int, bool[]>? isReserved = null,
        Func<int, bool>? isRunning = null,
        Func<int, GngPlcCycleNotificationType>? cycleNotificationType = null)
    {
        isReserved ??= i => [DataHelper.IsOdd(i)];
        isRunning ??= i => DataHelper.IsOdd(i);
        cycleNotificationType ??= i => GngPlcCycleNotificationType.All;

        var cycles = new BlockingCollection<EmulationCycle>();

        for (var i = 0; i < count; i++)
        {
            var index = i + 1;

            // The values are derived from the index. For index 3 the cycle gets CycleID 3,
            // GlobalNo 1003, StructSize 384 and ViewerID 3.
            var cycleObject = new EmulationCycle
            {
                CycleID = index,
                GlobalNo = 1000 + index,
                Name = $"Emulation Cycle {index}",
                Reserved = isReserved(index),
                Running = isRunning(index),
                StructSize = (uint)(index * 128),
                CycleNotificationType = cycleNotificationType(index),
                ViewerID = index,
            };

            cycles.Add(cycleObject);
        }

        return cycles;
    }

    public List<EmulationCycle> GetCycles()
    {
        // Returns a snapshot copy of the current collection.
        return EmulationCycles.ToList();
    }

    public EmulationCycle GetCycle(int cycleID)
    {
        return EmulationCycles.FirstOrDefault(t => t.CycleID == cycleID)
            ?? throw new ResourceNotFoundException(ExceptionMessageHelper.CycleIdNotFoundMessage(cycleID));
    }

    public EmulationCycle GetCycle(string cycleName)
    {
        return EmulationCycles.FirstOrDefault(t => t.Name == cycleName)
            ?? throw new ResourceNotFoundException(ExceptionMessageHelper.CycleNameNotFoundMessage(cycleName));
    }

    public EmulationCycle FindCycleByViewerID(int viewerID)
    {
        // ViewerID equals CycleID in generated data, but cycles built elsewhere may differ, so
        // this searches its own field.
        return EmulationCycles.FirstOrDefault(t => t.ViewerID == viewerID)
            ?? throw new ResourceNotFoundException(ExceptionMessageHelper.CycleViewerIdNotFoundMessage(viewerID));
    }
}
