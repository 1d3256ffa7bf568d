/*
 * Serves actions and events from the emulation repositories by index. Waiting for the next item is
 * emulated by sending a default action or event into the repository on a thread-pool task. Each
 * wait therefore adds one item. ReadActions and ReadEvents wait first, then read the item at the
 * repository's CurrentIndex.
 */
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Wrapper.GServer;
using SynoTra.Business.Core.Models;
using SynoTra.Business.Core.Services;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using SynoTra.Emulator.Infrastructure.Emulation.Repos;
using Event = Ellevia.GSharedUtilitiesNET.Event;

namespace SynoTra.Emulator.Infrastructure.Emulation.Services;

public class EmulationActionReceiver : IActionReceiver
{
    #region -- Fields --

    private readonly IEmulationActionRepository _emulationActionRepository;
    private readonly IEmulationEventRepository _emulationEventRepository;

    #endregion

    #region -- Ctors --

    public EmulationActionReceiver(
        IEmulationActionRepository emulationActionRepository,
        IEmulationEventRepository emulationEventRepository
    )
    {
        _emulationActionRepository = emulationActionRepository;
        _emulationEventRepository = emulationEventRepository;
    }

    #endregion

    #region -- Public methods --

    /// <summary>
    /// Delegates straight to the repository. What an unknown index gives depends on its Receive.
    /// </summary>
    public ActionAndIndex GetAction(long index)
    {
        return _emulationActionRepository.Receive(index);
    }

    public EventAndIndex GetEvent(long index)
    {
        return _emulationEventRepository.Receive(index);
    }

    public Task WaitForNextAction()
    {
        // The default action is created on the caller's thread, and only the Send runs on the
        // pool.
        var defaultAction = _emulationActionRepository.CreateDefaultAction();
        return Task.Run(() =>
        {
            _emulationActionRepository.Send(defaultAction);
        });
    }

    public Task WaitForNextEvent()
    {
        Event defaultEvent = _emulationEventRepository.CreateDefaultEvent();
        return Task.Run(() =>
        {
            _emulationEventRepository.Send(defaultEvent);
        });
    }

    /// <summary>
    /// The history keeps its index from the start, so there is no first item to wait for.
    /// </summary>
    public Task WaitForFirstAction()
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// Completes at once, like WaitForFirstAction.
    /// </summary>
    public Task WaitForFirstEvent()
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// Like WaitForNextAction, a default action is sent; its JSON is returned.
    /// </summary>
    public async Task<string> ReadActions(CancellationToken cancellationToken)
    {
        await WaitForNextAction();
        // CurrentIndex is read only after the awaited send has finished.
        return GetAction(_emulationActionRepository.CurrentIndex).ActionJsonFormat;
    }

    public async Task<string> ReadEvents(CancellationToken cancellationToken)
    {
        await WaitForNextEvent();
        // Same order as ReadActions. The event send completes before CurrentIndex is read, and the
        // event is returned as JSON.
        return GetEvent(_emulationEventRepository.CurrentIndex).EventAsJson;
    }

    #endregion
}
