/*
 * Supplies emulated ring-buffer statistics together with page figures. The constructor generates
 * ten statistics entries and wraps them in Data with fixed page numbers and the construction time.
 * AppendRingBufferStatistics then hands Data's values out through out parameters.
 * CreatePredefinedRingBufferStatistics builds other sets, and each field can be overridden by a
 * rule.
 */
using System.Collections.Concurrent;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos
{
    public class EmulationStatisticsRepository : IEmulationStatisticsRepository
    {
        #region Properties

        public BlockingCollection<GngDbeRingBufferStatistics> EmulationRingBufferStatistics { get; set; } =
            [];

        public EmulationStatisticsData Data { get; set; } = new EmulationStatisticsData();

        #endregion

        #region Repository Methods

        public EmulationStatisticsRepository() => AssignPredefinedItems();

        public void AssignPredefinedItems()
        {
            EmulationRingBufferStatistics = CreatePredefinedRingBufferStatistics(10);
            // Data takes a list copy of the statistics made at this moment. Replacing
            // EmulationRingBufferStatistics later does not change what AppendRingBufferStatistics
            // returns, unless Data is rebuilt. CurrentTime is also fixed here and does not
            // advance.
            Data = new EmulationStatisticsData
            {
                PageSize = 10,
                TotalPages = 2,
                FreePages = 1,
                CurrentTime = DateTimeOffset.Now,
                EmulationRingBufferStatistics = EmulationRingBufferStatistics.ToList()
            };
        }

        public void AppendRingBufferStatistics(out long pageSize, out long totalPages, out long freePages,
            out DateTimeOffset currentTime, out List<GngDbeRingBufferStatistics> ringBufferStatistics)
        {
            pageSize = Data.PageSize;
            totalPages = Data.TotalPages;
            freePages = Data.FreePages;
            currentTime = Data.CurrentTime;
            // The list handed out is the same instance that Data holds, so changes made by the
            // caller show up in later calls.
            ringBufferStatistics = Data.EmulationRingBufferStatistics!;
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Unlike the other generators, these rules receive the zero-based loop index. With
        /// defaults, entry 0 has AllocatedPages 0, RingNo 10 and an OldestTime one day ago. Entry 9
        /// has RingNo 100 and an OldestTime ten days ago.
        /// </summary>
        public BlockingCollection<GngDbeRingBufferStatistics> CreatePredefinedRingBufferStatistics(int count,
            Func<int, int>? allocatedPages = null,
            Func<int, int>? archiveLevel = null,
            Func<int, DateTimeOffset>? newestTime = null,
            Func<int, DateTimeOffset>? oldestTime = null,
            Func<int, int>? ringNo = null)
        {
            allocatedPages ??= i => i;
            archiveLevel ??= i => DataHelper.IsOdd(i) ? 1 : 0;
            // Now is read separately for each entry and each field, so timestamps differ slightly
            // within a set.
            newestTime ??= i => DateTimeOffset.Now;
            oldestTime ??= i => DateTimeOffset.Now.AddDays(-1 * (i + 1));
            ringNo ??= i => (i + 1) * 10;

            var statistics = new BlockingCollection<GngDbeRingBufferStatistics>();
            for (int i = 0; i < count; i++)
            {
                var statisticsItem = new GngDbeRingBufferStatistics
                {
                    AllocatedPages = allocatedPages(i),
                    ArchiveLevel = archiveLevel(i),
                    NewestTime = newestTime(i),
                    OldestTime = oldestTime(i),
                    RingNo = ringNo(i),
                };

                statistics.Add(statisticsItem);
            }

            return statistics;
        }

        #endregion
    }
}
