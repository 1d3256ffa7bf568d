using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;
using SynoTra.Emulator.Infrastructure.Emulation.Repos;
using SynoTra.Emulator.Infrastructure.Emulation.Services.PlcDataMappers.Base;

namespace SynoTra.Emulator.Infrastructure.Emulation.Services;

/// <summary>
/// Start and stop only flip Running on the stored entity. Reads copy that entity into SDK timer
/// data through the mapper.
/// </summary>
public class EmulationTimersService : ITimersService
{
    private readonly IEmulationTimersRepository _emulationTimersRepository;
    private readonly IPlcDataMapper<GngPlcTimerData, EmulationTimer> _plcDataMapper;

    public EmulationTimersService(
        IEmulationTimersRepository emulationTimersRepository,
        IPlcDataMapper<GngPlcTimerData, EmulationTimer> plcDataMapper)
    {
        _emulationTimersRepository = emulationTimersRepository;
        _plcDataMapper = plcDataMapper;
    }

    public void StartTimer(int timerID)
    {
        // This changes the repository's own instance, so later reads of this timer see the new
        // Running value.
        _emulationTimersRepository
            .GetTimer(timerID)
            .Running = true;
    }

    public void StartTimer(string timerName)
    {
        _emulationTimersRepository
            .GetTimer(timerName)
            .Running = true;
    }

    public void StopTimer(int timerID)
    {
        _emulationTimersRepository
            .GetTimer(timerID)
            .Running = false;
    }

    public void StopTimer(string timerName)
    {
        _emulationTimersRepository
            .GetTimer(timerName)
            .Running = false;
    }

    public IEnumerable<GngPlcTimerData> GetTimers()
    {
        // Select is deferred, so each enumeration maps again and reflects the Running values at
        // that moment.
        return _emulationTimersRepository
            .GetTimers()
            .Select(_plcDataMapper.CreatePlcData);
    }

    public GngPlcTimerData GetTimer(int timerID)
    {
        var timer = _emulationTimersRepository.GetTimer(timerID);
        return _plcDataMapper.CreatePlcData(timer);
    }

    public GngPlcTimerData GetTimer(string timerName)
    {
        var timer = _emulationTimersRepository.GetTimer(timerName);
        return _plcDataMapper.CreatePlcData(timer);
    }

    /// <summary>
    /// Subscribers are not supported, so no timer change notifications are ever raised.
    /// </summary>
    public void RegisterSubscriber(ITimersSubscriber subscriber)
    {
        throw new NotSupportedException();
    }

    public void DeregisterSubscriber(ITimersSubscriber subscriber)
    {
        throw new NotSupportedException();
    }
}
