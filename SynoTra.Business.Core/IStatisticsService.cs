using SynoTra.Business.Core.Models;

namespace SynoTra.Business.Core;

/// <summary>
/// This service provides the ability to get DB and G-Core server statistics.
/// </summary>
public interface IStatisticsService
{
  /// <summary>
  /// Returns the statistics of the G-Core server.
  /// </summary>
  /// <returns>The statistics of the G-Core server.</returns>
  ServerStatistics GetServerStatistics();

  /// <summary>
  /// Returns the statistics of all rings.
  /// </summary>
  /// <returns>The statistics of all rings.</returns>
  IEnumerable<RingBufferStatistics> GetRingBufferStatistics();
}
