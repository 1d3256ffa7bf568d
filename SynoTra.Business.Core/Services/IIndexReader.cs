namespace SynoTra.Business.Core.Services;

/// <summary>
/// Represents an reader which is able to read an index.
/// </summary>
public interface IIndexReader
{
  /// <summary>
  /// Returns the current index.
  /// </summary>
  long CurrentIndex();
}
