using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Business.Core;

/// <summary>
/// This service provides the ability to show and control the current state of the G-Core timers.
/// </summary>
public interface ITimersService
{
  /// <summary>
  /// Starts a timer with the given ID.
  /// </summary>
  /// <param name="timerID">The ID of the timer to start.</param>
  void StartTimer(int timerID);

  /// <summary>
  /// Starts a timer with the given name.
  /// </summary>
  /// <param name="timerName">The name of the timer to start.</param>
  void StartTimer(string timerName);

  /// <summary>
  /// Stops a timer with the given ID.
  /// </summary>
  /// <param name="timerID">The ID of the timer to stops.</param>
  void StopTimer(int timerID);

  /// <summary>
  /// Stops a timer with the given name.
  /// </summary>
  /// <param name="timerName">The name of the timer to stop.</param>
  void StopTimer(string timerName);

  /// <summary>
  /// Returns the status of all timers.
  /// </summary>
  /// <returns>An overview of all timers.</returns>
  IEnumerable<GngPlcTimerData> GetTimers();

  /// <summary>
  /// Returns the status of a timer by its ID.
  /// </summary>
  /// <param name="timerID">The ID of the timer.</param>
  /// <returns>The status of the requested timer.</returns>
  GngPlcTimerData GetTimer(int timerID);

  /// <summary>
  /// Returns the status of a timer by its name.
  /// </summary>
  /// <param name="timerName">The name of the timer.</param>
  /// <returns>The status of the requested timer.</returns>
  GngPlcTimerData GetTimer(string timerName);

  /// <summary>
  /// Registers a subscriber for changes about timers.
  /// </summary>
  /// <param name="subscriber">The subscriber to register.</param>
  void RegisterSubscriber(ITimersSubscriber subscriber);

  /// <summary>
  /// Deregisters a subscriber for changes about timers.
  /// </summary>
  /// <param name="subscriber">The subscriber to deregister.</param>
  void DeregisterSubscriber(ITimersSubscriber subscriber);
}

/// <summary>
/// Represents a notification subscriber for new timer data.
/// </summary>
public interface ITimersSubscriber
{
  /// <summary>
  /// Notifies the subscriber of new timer data.
  /// </summary>
  /// <param name="timerData">The new timer data.</param>
  Task NotifyNewTimerDataAsync(GngPlcTimerData timerData);
}
