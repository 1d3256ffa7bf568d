/*
 * Declares a store of emulated ring-buffer statistics held in a settable BlockingCollection,
 * refilled by AssignPredefinedItems and built by a factory whose optional delegates set each
 * item's fields by index.
 */
using System.Collections.Concurrent;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public interface IEmulationStatisticsRepository
{
    BlockingCollection<GngDbeRingBufferStatistics> EmulationRingBufferStatistics { get; set; }

    void AssignPredefinedItems();

    /// <summary>
    /// Returns all results through out parameters: page size, total and free pages, current time
    /// and the statistics list.
    /// </summary>
    void AppendRingBufferStatistics(
        out long pageSize,
        out long totalPages,
        out long freePages,
        out DateTimeOffset currentTime,
        out List<GngDbeRingBufferStatistics> ringBufferStatistics
    );

    BlockingCollection<GngDbeRingBufferStatistics> CreatePredefinedRingBufferStatistics(
        int count,
        Func<int, int>? allocatedPages = null,
        Func<int, int>? archiveLevel = null,
        Func<int, DateTimeOffset>? newestTime = null,
        Func<int, DateTimeOffset>? oldestTime = null,
        Func<int, int>? ringNo = null
    );
}
