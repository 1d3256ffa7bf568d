namespace SynoTra.Business.Core.Exceptions;

/// <summary>
/// Represents an exception that is thrown when a licence is not available.
/// </summary>
public class UnlicensedException : Exception
{
  /// <summary>
  /// Exception for not available licence.
  /// </summary>
  public UnlicensedException() : base("System is unlicensed!")
  {
  }

  /// <summary>
  /// Exception for not available licence.
  /// </summary>
  public UnlicensedException(string message) : base(message)
  {
  }
}
