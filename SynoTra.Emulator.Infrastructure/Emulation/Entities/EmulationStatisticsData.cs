/*
 * A ring-buffer statistics snapshot: page counts, a time stamped when the object is created, and a
 * GngDbeRingBufferStatistics list that is empty by default.
 */
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Emulator.Infrastructure.Emulation.Entities;

public class EmulationStatisticsData
{
    public int PageSize { get; set; }
    public int TotalPages { get; set; }
    public int FreePages { get; set; }
    public DateTimeOffset CurrentTime { get; set; } = DateTimeOffset.Now;
    public List<GngDbeRingBufferStatistics> EmulationRingBufferStatistics { get; set; } = new();
}
