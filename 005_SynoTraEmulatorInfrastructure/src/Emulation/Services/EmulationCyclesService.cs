using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core;
using SynoTra.Business.Core.Models;
using SynoTra.Business.Enums;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;
using SynoTra.Emulator.Infrastructure.Emulation.Repos;
using SynoTra.Emulator.Infrastructure.Emulation.Services.PlcDataMappers.Base;

namespace SynoTra.Emulator.Infrastructure.Emulation.Services;

public class EmulationCyclesService : ICyclesService
{
    #region -- Fields --

    private readonly IEmulationCyclesRepository _emulationCycleRepository;
    private readonly IPlcDataMapper<GngPlcCycleData, EmulationCycle> _plcDataMapper;

    #endregion

    #region -- Ctors --

    public EmulationCyclesService(
        IEmulationCyclesRepository emulationCycleRepository,
        IPlcDataMapper<GngPlcCycleData, EmulationCycle> plcDataMapper
    )
    {
        _emulationCycleRepository = emulationCycleRepository;
        _plcDataMapper = plcDataMapper;
    }

    #endregion

    #region -- Public methods --

    /// <summary>
    /// Each result is mapped to a new PLC data object, so changing the return value does not touch
    /// the stored cycle.
    /// </summary>
    public GngPlcCycleData? FindCycleByViewerID(int viewerID)
    {
        var cycle = _emulationCycleRepository.FindCycleByViewerID(viewerID);
        return _plcDataMapper.CreatePlcData(cycle);
    }

    public GngPlcCycleData? GetCycle(int cycleID)
    {
        var cycle = _emulationCycleRepository.GetCycle(cycleID);
        return _plcDataMapper.CreatePlcData(cycle);
    }

    public GngPlcCycleData? GetCycle(string cycleName)
    {
        var cycle = _emulationCycleRepository.GetCycle(cycleName);
        return _plcDataMapper.CreatePlcData(cycle);
    }

    public IEnumerable<GngPlcCycleData> GetCycles()
    {
        return _emulationCycleRepository.GetCycles().Select(_plcDataMapper.CreatePlcData);
    }

    /// <summary>
    /// viewerID is not stored on the cycle, so a later FindCycleByViewerID depends only on the
    /// repository.
    /// </summary>
    public void StartCycle(string cycleName, int viewerID)
    {
        StartCycle(_emulationCycleRepository.GetCycle(cycleName));
    }

    public void StartCycle(int cycleID, int viewerID)
    {
        StartCycle(_emulationCycleRepository.GetCycle(cycleID));
    }

    /// <summary>
    /// Marks the cycle Stopped, so the next StartCycle reports UnknownToRestart instead of Started.
    /// </summary>
    public void StopCycle(int viewerID)
    {
        var cycle = _emulationCycleRepository.FindCycleByViewerID(viewerID);
        cycle.Running = false;
        cycle.CycleNotificationType = GngPlcCycleNotificationType.Stopped;
    }

    #endregion

    #region -- Private methods --

    /// <summary>
    /// Running is set before the check, but the check reads only the previous notification type, so
    /// a cycle that was stopped or paused is flagged UnknownToRestart.
    /// </summary>
    private static void StartCycle(EmulationCycle cycle)
    {
        cycle.Running = true;
        cycle.CycleNotificationType = IsCycleStoppedOrPaused(cycle)
            ? GngPlcCycleNotificationType.UnknownToRestart
            : GngPlcCycleNotificationType.Started;
    }

    private static bool IsCycleStoppedOrPaused(EmulationCycle cycle)
    {
        return cycle.CycleNotificationType
                is GngPlcCycleNotificationType.Stopped
                    or GngPlcCycleNotificationType.Paused;
    }

    #endregion
}
