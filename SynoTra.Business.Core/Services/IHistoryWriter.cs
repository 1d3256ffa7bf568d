using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core.Models;

namespace SynoTra.Business.Core.Services;

/// <summary>
/// An interface for a history writer.
/// </summary>
public interface IHistoryWriter
{
  /// <summary>
  /// Adds an action as a json string.
  /// </summary>
  void AddAction(string action);

  /// <summary>
  /// Stores the event and returns it with its index.
  /// </summary>
  EventAndIndex AddEvent(string eventAsJson, GngPlcEventNotificationType notificationType);
}
