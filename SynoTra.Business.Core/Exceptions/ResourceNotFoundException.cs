namespace SynoTra.Business.Core.Exceptions;

/// <summary>
/// Represents an exception that is thrown when a requested resource is not found.
/// </summary>
public class ResourceNotFoundException : Exception
{
  /// <summary>
  /// Uses the default exception message.
  /// </summary>
  public ResourceNotFoundException() 
  {
  }

  /// <summary>
  /// Carries a caller-provided message describing which resource was not found.
  /// </summary>
  public ResourceNotFoundException(string message) : base(message) 
  {
  }
}
