/*
 * Exposes emulated cycles as GngPlcCycleData by passing stored EmulationCycle objects through a
 * PLC data mapper. Start, stop and state-change calls change the stored cycle's Running flag and
 * notification type in place. Each registered subscriber then gets its own freshly mapped copy,
 * without awaiting. The subscriber list is an immutable list swapped atomically, so notifications
 * walk a fixed snapshot.
 */
using System.Collections.Immutable;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core;
using SynoTra.Business.Core.Models;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;
using SynoTra.Emulator.Infrastructure.Emulation.Repos;
using SynoTra.Emulator.Infrastructure.Emulation.Services.PlcDataMappers.Base;

namespace SynoTra.Emulator.Infrastructure.Emulation.Services;

public class EmulationCyclesService : ICyclesService
{
    #region -- Fields --

    private readonly IEmulationCyclesRepository _emulationCycleRepository;
    private readonly IPlcDataMapper<GngPlcCycleData, EmulationCycle> _plcDataMapper;
    /// <summary>
    /// Replaced only through ImmutableInterlocked.Update, so concurrent register and deregister
    /// calls do not lose each other's changes.
    /// </summary>
    private ImmutableList<ICyclesSubscriber> _subscribers = ImmutableList<ICyclesSubscriber>.Empty;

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

    public GngPlcCycleData? FindCycleByViewerID(int viewerID)
    {
        var cycle = _emulationCycleRepository.FindCycleByViewerID(viewerID);
        // The lookup result goes to the mapper as is, so a missing cycle is handled by the
        // repository or the mapper.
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
        // Select is lazy, so cycles are mapped each time the result is enumerated and reflect
        // their state at that moment.
        return _emulationCycleRepository.GetCycles().Select(_plcDataMapper.CreatePlcData);
    }

    public void StartCycle(string cycleName, int viewerID)
    {
        // The lookup is by name. The change is made on the stored cycle before subscribers hear of
        // it.
        Notify(StartCycle(_emulationCycleRepository.GetCycle(cycleName)));
    }

    public void StartCycle(int cycleID, int viewerID)
    {
        Notify(StartCycle(_emulationCycleRepository.GetCycle(cycleID)));
    }

    /// <summary>
    /// Sets the notification type a server reports for the change; Running stays as it is.
    /// </summary>
    public void ChangeCycleState(int viewerID, CycleChangeAction cycleChangeAction)
    {
        var cycle = _emulationCycleRepository.FindCycleByViewerID(viewerID);
        // Next gives ST_NextPos, Prev gives ST_PrevPos and Pause gives Paused. Any other value,
        // including an undefined one, falls to ST_Resume.
        cycle.CycleNotificationType = cycleChangeAction switch
        {
            CycleChangeAction.Next => GngPlcCycleNotificationType.ST_NextPos,
            CycleChangeAction.Prev => GngPlcCycleNotificationType.ST_PrevPos,
            CycleChangeAction.Pause => GngPlcCycleNotificationType.Paused,
            _ => GngPlcCycleNotificationType.ST_Resume,
        };
        Notify(cycle);
    }

    /// <summary>
    /// Subscribers are told each change a start, stop or state change makes.
    /// </summary>
    public void RegisterSubscriber(ICyclesSubscriber subscriber)
    {
        // Duplicates are allowed, so registering twice means two notifications per change.
        ImmutableInterlocked.Update(ref _subscribers, s => s.Add(subscriber));
    }

    public void DeregisterSubscriber(ICyclesSubscriber subscriber)
    {
        ImmutableInterlocked.Update(ref _subscribers, s => s.Remove(subscriber));
    }

    public void StopCycle(int viewerID)
    {
        var cycle = _emulationCycleRepository.FindCycleByViewerID(viewerID);
        // Stopped is the state StartCycle looks for, so starting this cycle later reports
        // UnknownToRestart.
        cycle.Running = false;
        cycle.CycleNotificationType = GngPlcCycleNotificationType.Stopped;
        Notify(cycle);
    }

    #endregion

    #region -- Private methods --

    private static EmulationCycle StartCycle(EmulationCycle cycle)
    {
        // IsCycleStoppedOrPaused reads the previous notification type before it is overwritten. A
        // cycle paused by ChangeCycleState and then started reports UnknownToRestart. A new or
        // already running one reports Started.
        cycle.Running = true;
        cycle.CycleNotificationType = IsCycleStoppedOrPaused(cycle)
            ? GngPlcCycleNotificationType.UnknownToRestart
            : GngPlcCycleNotificationType.Started;
        return cycle;
    }

    private void Notify(EmulationCycle cycle)
    {
        foreach (var subscriber in _subscribers)
        {
            // Not awaited, like the server's notifications.
            _ = subscriber.NotifyNewCycleDataAsync(_plcDataMapper.CreatePlcData(cycle));
        }
    }

    private static bool IsCycleStoppedOrPaused(EmulationCycle cycle)
    {
        // Only Stopped and Paused count here. ST_Resume, ST_NextPos and the other types lead to
        // Started.
        return cycle.CycleNotificationType
                is GngPlcCycleNotificationType.Stopped
                    or GngPlcCycleNotificationType.Paused;
    }

    #endregion
}
