using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core.Models;

namespace SynoTra.Business.Core;

/// <summary>
/// This service provides the ability to control tours on the G-Core server.
/// </summary>
public interface IToursService
{
  /// <summary>
  /// Starts a tour with the given name.
  /// </summary>
  /// <param name="tourName">The name of the tour to start.</param>
  /// <param name="globalNo">The ID of the viewer to start the tour from.</param>
  void StartTour(string tourName, int globalNo);

  /// <summary>
  /// Starts a tour with the given ID.
  /// </summary>
  /// <param name="tourID">The ID of the tour to start.</param>
  /// <param name="globalNo">The ID of the viewer to start the tour from.</param>
  void StartTour(int tourID, int globalNo);

  /// <summary>
  /// Changes the current timer state.
  /// </summary>
  /// <param name="globalNo">The ID of the viewer ot change the timer of.</param>
  /// <param name="timerChangeAction">The action to perform on the timer.</param>
  void ChangeTimerState(int globalNo, TimerChangeAction timerChangeAction);

  /// <summary>
  /// Stops a tour.
  /// </summary>
  /// <param name="globalNo">The ID of the viewer to stop the tour of.</param>
  void StopTour(int globalNo);

  /// <summary>
  /// Returns an overview of all tours.
  /// </summary>
  /// <returns>An overview of all tours.</returns>
  IEnumerable<GngPlcTourData> GetTours();
  
  /// <summary>
  /// Returns a tour by its ID.
  /// </summary>
  /// <param name="tourID">The ID of the tour.</param>
  /// <returns>The tour data of the requested tour.</returns>  
  GngPlcTourData GetTour(int tourID);

  /// <summary>
  /// Returns a tour by its name.
  /// </summary>
  /// <param name="tourName">The name of the tour.</param>
  /// <returns>The tour data of the requested tour.</returns>  
  GngPlcTourData GetTour(string tourName);

  /// <summary>
  /// Returns the GngPlcTourData structure for a tour identified by its globalNo.
  /// If there is no running tour with the given globalNo, null is returned.
  /// </summary>
  /// <param name="globalNo">The global number (viewer id) to get the tour for.</param>
  /// <returns>Returns the structure if a tour is found, otherwise null.</returns>
  GngPlcTourData FindTourByGlobalNo(int globalNo);

  /// <summary>
  /// Registers a subscriber for changes about tours.
  /// </summary>
  /// <param name="subscriber">The subscriber to register.</param>
  void RegisterSubscriber(IToursSubscriber subscriber);

  /// <summary>
  /// Deregisters a subscriber for changes about tours.
  /// </summary>
  /// <param name="subscriber">The subscriber to deregister.</param>
  void DeregisterSubscriber(IToursSubscriber subscriber);
}

/// <summary>
/// Represents a notification subscriber for new tour data.
/// </summary>
public interface IToursSubscriber
{
  /// <summary>
  /// Notifies the subscriber of new tour data.
  /// </summary>
  /// <param name="tourData">The new tour data.</param>  
  Task NotifyNewTourDataAsync(GngPlcTourData tourData);
}
