namespace SynoTra.Business.Core.Services;

/// <summary>
/// An interface for a history reader.
/// </summary>
public interface IHistoryReader
{
  /// <summary>
  /// Waits until the first action exists, so later reads start from a known index.
  /// </summary>
  Task WaitForFirstAction();
  Task WaitForNextAction();
  
  /// <summary>
  /// Waits until the first event exists, so later reads start from a known index.
  /// </summary>
  Task WaitForFirstEvent();
  Task WaitForNextEvent();
  
  /// <summary>
  /// Reads the next available actions as a single concatenated json string.
  /// </summary>
  Task<string> ReadActions(CancellationToken cancellationToken);
  
  /// <summary>
  /// Reads the next available events as a single concatenated json string.
  /// </summary>
  Task<string> ReadEvents(CancellationToken cancellationToken);
}
