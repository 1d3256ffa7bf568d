using ALVEZO.Ellevia.Actions;

namespace SynoTra.Business.Core.Services;

/// <summary>
/// An interface for an action sender.
/// </summary>
public interface IActionSender
{
  /// <summary>
  /// Sends a <paramref name="action"/> as Json across the data stream.
  /// </summary>
  /// <param name="action">The action as Json to send</param>
  /// <returns>True if send was successful</returns>
  bool SendAction(GngAction action);
}
