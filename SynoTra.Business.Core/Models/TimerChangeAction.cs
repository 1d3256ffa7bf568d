namespace SynoTra.Business.Core.Models;

/// <summary>
/// Defines the possible timer change actions to perform on tour data.
/// </summary>
public enum TimerChangeAction
{
    /// <summary>
    /// Moves the tour timer forward one step.
    /// </summary>
    Next,
    Pause,
    Prev, 
    Resume
}
