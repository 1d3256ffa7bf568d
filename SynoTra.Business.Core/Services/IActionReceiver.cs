using SynoTra.Business.Core.Models;

namespace SynoTra.Business.Core.Services;

/// <summary>
/// Reads actions and events from the history by index; wait for the first item before reading, so
/// the index is set.
/// </summary>
public interface IActionReceiver
{
    /// <summary>
    /// Has to be called to wait for the first action. If an action is read before this has been called
    /// the result may not show all available actions since a newly created object does not have an index.
    /// </summary>
    public Task WaitForFirstAction();
    
    /// <summary>
    /// Waits for the next action which is available.
    /// </summary>
    /// <returns>Can be awaited.</returns>
    public Task WaitForNextAction();
    
    /// <summary>
    /// Has to be called to wait for the first event. If an event is read before this has been called
    /// the result may not show all available actions since a newly created object does not have an index.
    /// </summary>
    public Task WaitForFirstEvent();
    
    /// <summary>
    /// Waits for the next event which is available.
    /// </summary>
    /// <returns>Can be awaited.</returns>
    public Task WaitForNextEvent();
    
    /// <summary>
    /// Returns the next available actions as one concatenated JSON string.
    /// </summary>
    Task<string> ReadActions(CancellationToken cancellationToken);
    
    /// <summary>
    /// Returns the action stored at the given history index.
    /// </summary>
    ActionAndIndex GetAction(long index);

    /// <summary>
    /// Returns the event stored at the given history index.
    /// </summary>
    EventAndIndex GetEvent(long index);
    
    Task<string> ReadEvents(CancellationToken cancellationToken);
}
