namespace SynoTra.Business.Core.Models;

/// <summary>
/// Defines the possible cycle change actions to perform on cycle data.
/// </summary>
public enum CycleChangeAction
{
  /// <summary>
  /// Moves the cycle forward one step.
  /// </summary>
  Next,
  Pause,
  Prev, 
  Resume
}
