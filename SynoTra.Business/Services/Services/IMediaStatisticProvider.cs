/*
 * Declares one synchronous, parameterless call that returns a MediaStreamStatistic.
 */
using SynoTra.Business.Stream.Models;

namespace SynoTra.Business.Services {
  public interface IMediaStatisticProvider
  {
    MediaStreamStatistic GetMediaStatistics();
  }
}
