namespace SynoTra.Business.Core.Services;

/// <summary>
/// Represents an writer which is able to track the index.
/// </summary>
public interface IIndexWriter : IDisposable
{
  /// <summary>
  /// Writes an update to the index.
  /// </summary>
  /// <param name="index">The index to write.</param>
  void WriteIndex(long index);
}
