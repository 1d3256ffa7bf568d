/*
 * Registers statistic providers under returned ids for removal and aggregate reporting.
 */
using SynoTra.Business.Stream.Models;

namespace SynoTra.Business.Services;

public interface IStreamingStatisticsServices
{
    long Add(IMediaStatisticProvider stats);

    void Remove(long id);

    StreamingStatistics GetStatistics();
}
