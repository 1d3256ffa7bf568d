using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Wrapper.GServer;
using SynoTra.Business.Core.Models;
using SynoTra.Business.Core.Services;
using SynoTra.Emulator.Infrastructure.Emulation.Repos;

namespace SynoTra.Emulator.Infrastructure.Emulation.Services;

public class EmulationActionSender : IActionSender
{
    #region -- Fields --

    private readonly IEmulationActionRepository _emulationActionRepository;
    private readonly EmulationPLCService _plcService;

    #endregion

    #region -- Ctors --

    public EmulationActionSender(IEmulationActionRepository emulationActionRepository, EmulationPLCService plcService)
    {
        _emulationActionRepository = emulationActionRepository;
        _plcService = plcService;
    }

    #endregion

    #region -- Public methods --

    /// <summary>
    /// Always reports success. The emulated PLC hears of the action, and starts or stops the event
    /// that a StartEvent or StopEvent action names (an unknown event type throws). A started event
    /// keeps the StartEvent action's bytes as its event data, as the server stores them.
    /// </summary>
    public bool SendAction(GngAction action)
    {
        _plcService.NotifyNewAction(action.ActionCode, _emulationActionRepository.Send(action));
        if (action is ALVEZO.Ellevia.Actions.System.StartEvent { TypeID: { } startType }) _plcService.StartEvent(startType.EventTypeID, new EventDataSet { EventData = action });
        if (action is ALVEZO.Ellevia.Actions.System.StopEvent { TypeID: { } stopType }) _plcService.StopEvent(stopType.EventTypeID);
        return true;
    }

    #endregion
}
