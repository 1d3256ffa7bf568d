using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core.Models;

namespace SynoTra.Business.Core;

/// <summary>
/// This service provides the ability to show and control the current state of cycles.
/// </summary>
public interface ICyclesService
{
  /// <summary>
  /// Starts a cycle with the given name.
  /// </summary>
  /// <param name="cycleName">The name of the cycle to start.</param>
  /// <param name="viewerID">The ID of the viewer starting the cycle.</param>
  void StartCycle(string cycleName, int viewerID);

  /// <summary>
  /// Starts a cycle with the given ID.
  /// </summary>
  /// <param name="cycleID">The ID of the cycle to start.</param>
  /// <param name="viewerID">The ID of the viewer starting the cycle.</param>
  void StartCycle(int cycleID, int viewerID);

  /// <summary>
  /// Changes the current cycle state.
  /// </summary>
  /// <param name="viewerID">The ID of the viewer to change the cycle of.</param>
  /// <param name="cycleChangeAction">The action to perform on the current cycle data.</param>
  void ChangeCycleState(int viewerID, CycleChangeAction cycleChangeAction);
  
  /// <summary>
  /// Stops a cycle.
  /// </summary>
  /// <param name="viewerID">The ID of the viewer to stop the cycle of.</param>
  void StopCycle(int viewerID);

  /// <summary>
  /// Returns the status of all cycles.
  /// </summary>
  /// <returns>The status of all cycles.</returns>
  IEnumerable<GngPlcCycleData> GetCycles();

  /// <summary>
  /// Returns the status of a given cycle.
  /// </summary>
  /// <param name="cycleID">The ID of the cycle to get.</param>
  /// <returns>The status of the given cycle.</returns>
  GngPlcCycleData GetCycle(int cycleID);

  /// <summary>
  /// Returns the status of a given cycle.
  /// </summary>
  /// <param name="cycleName">The name of the cycle to get.</param>
  /// <returns>The status of the given cycle.</returns>
  GngPlcCycleData GetCycle(string cycleName);

  /// <summary>
  /// Returns the GngPlcCycleData structure of a currently running cycle by its viewerID.
  /// </summary>
  /// <param name="viewerID">The ID of the viewer to get the current cycle from, or 0 if called from PLC.</param>
  /// <returns>Returns the running cycle data if found, otherwise null.</returns>
  GngPlcCycleData FindCycleByViewerID(int viewerID);

  /// <summary>
  /// Registers a subscriber to new cycle data.
  /// </summary>
  /// <param name="subscriber">The subscriber to add.</param>
  void RegisterSubscriber(ICyclesSubscriber subscriber);

  /// <summary>
  /// Deregisters a subscriber from new cycle data.
  /// </summary>
  /// <param name="subscriber">The subscriber to remove.</param>
  void DeregisterSubscriber(ICyclesSubscriber subscriber);
}

/// <summary>
/// Represents a notification subscriber for new cycle data.
/// </summary>
public interface ICyclesSubscriber
{
  /// <summary>
  /// Notifies the subscriber of new cycle data.
  /// </summary>
  /// <param name="tourData">The new cycle data.</param>
  Task NotifyNewCycleDataAsync(GngPlcCycleData tourData);
}
