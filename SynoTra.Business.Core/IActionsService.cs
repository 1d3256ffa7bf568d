using ALVEZO.Ellevia.PLC;

namespace SynoTra.Business.Core;

/// <summary>
/// Lets subscribers receive actions pushed by the server.
/// </summary>
public interface IActionsService
{
  /// <summary>
  /// Registers a subscriber for action notifications.
  /// </summary>
  /// <param name="subscriber">The subscriber to register.</param>
  public void RegisterSubscriber(IActionsSubscriber subscriber);

  /// <summary>
  /// Deregisters a subscriber from action notifications.
  /// </summary>
  /// <param name="subscriber">The subscriber to deregister.</param>
  public void DeregisterSubscriber(IActionsSubscriber subscriber);
}

/// <summary>
/// Interface for a subscriber of actions.
/// </summary>
public interface IActionsSubscriber
{
  /// <summary>
  /// Notifies the subscriber of a new action.
  /// </summary>
  /// <param name="actionCode">The action code of the new action.</param>
  /// <param name="action">The new action.</param>
  public Task NotifyNewActionAsync(ActionCode.Code actionCode, object action);
}
