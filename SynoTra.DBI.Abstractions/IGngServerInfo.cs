/*
 * Declares server queries: Ping, optionally given a byte count to send, GetServerInfo, and
 * GetRingBufferStatistics, which returns page size, total and free pages, the current time and a
 * list of per-ring statistics.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using System;
using System.Collections.Generic;

namespace SynoTra.DBI.Abstractions
{
    public interface IGngServerInfo
    {
        void Ping();
        void Ping(uint bytesToSend);
        GngServerInfo GetServerInfo();
        void GetRingBufferStatistics(out Int64 PageSize, out Int64 TotalPages, out Int64 FreePages, out DateTimeOffset CurrentTime, out List<GngDbeRingBufferStatistics> RingBufferStatistics, GngDbeRingBufferStatisticsMode StatisticsMode);
        /// <summary>
        /// This overload adds a 32-bit archive level mask and a 64-bit ring number mask alongside
        /// the statistics mode.
        /// </summary>
        void GetRingBufferStatistics(out Int64 PageSize, out Int64 TotalPages, out Int64 FreePages, out DateTimeOffset CurrentTime, out List<GngDbeRingBufferStatistics> RingBufferStatistics, GngDbeRingBufferStatisticsMode StatisticsMode, uint ArchiveLevelMask, UInt64 RingNoMask);
    }
}
