namespace SynoTra.Business.Core.Exceptions;

/// <summary>
/// Represents an exception that occurs when a connection is not established.
/// </summary>
public class ConnectionException : Exception
{
  /// <summary>
  /// Fixed message so callers can report a missing server connection without their own text.
  /// </summary>
  public ConnectionException() : base("There is currently no connection to the external server.")
  {
  }
}
