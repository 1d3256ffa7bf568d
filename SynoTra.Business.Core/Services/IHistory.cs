using SynoTra.Business.Core.Models;
using SynoTra.Business.Core.Services.History;

namespace SynoTra.Business.Core.Services;

/// <summary>
/// Represents the history SSOT containing writing and reading history with json stored actions and events.
/// </summary>
public interface IHistory : IHistoryReader, IHistoryWriter
{
  /// <summary>
  /// The current action index.
  /// </summary>
  long CurrentActionIndex { get; }
  
  /// <summary>
  /// The current event index.
  /// </summary>
  long CurrentEventIndex { get; }
  
  /// <summary>
  /// Number of actions held in the history.
  /// </summary>
  long ActionCollectionCount { get; }
  
  /// <summary>
  /// Number of events held in the history.
  /// </summary>
  long EventCollectionCount { get; }
}
