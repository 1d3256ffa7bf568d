using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Wrapper.GServer;
using SynoTra.Business.Core.Services;
using SynoTra.Emulator.Infrastructure.Emulation.Repos;

namespace SynoTra.Emulator.Infrastructure.Emulation.Services;

public class EmulationActionSender : IActionSender
{
    #region -- Fields --

    private readonly IEmulationActionRepository _emulationActionRepository;

    #endregion

    #region -- Ctors --

    public EmulationActionSender(IEmulationActionRepository emulationActionRepository)
    {
        _emulationActionRepository = emulationActionRepository;
    }

    #endregion

    #region -- Public methods --

    /// <summary>
    /// Always reports success, since the repository send returns no status.
    /// </summary>
    public bool SendAction(GngAction action)
    {
        _emulationActionRepository.Send(action);
        return true;
    }

    #endregion
}
