namespace SynoTra.Business.Core.Services.History;

/// <summary>
/// Represents a service for obtaining the last index.
/// </summary>
public interface IIndexProvider
{
  /// <summary>
  /// Gets the last index.
  /// </summary>
  long Index { get; }
}
