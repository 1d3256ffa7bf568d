/*
 * Serves emulated timers from the timers repository, turning each EmulationTimer into a
 * GngPlcTimerData through the injected mapper on every read. Starting or stopping a timer, by ID
 * or by name, sets Running on the timer the repository returned. It then pushes a freshly mapped
 * copy to every registered subscriber without awaiting. Subscribers are kept in an immutable list
 * that is swapped atomically, so registration can run alongside a notification loop.
 */
using System.Collections.Immutable;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;
using SynoTra.Emulator.Infrastructure.Emulation.Repos;
using SynoTra.Emulator.Infrastructure.Emulation.Services.PlcDataMappers.Base;

namespace SynoTra.Emulator.Infrastructure.Emulation.Services;

public class EmulationTimersService : ITimersService
{
    private readonly IEmulationTimersRepository _emulationTimersRepository;
    private readonly IPlcDataMapper<GngPlcTimerData, EmulationTimer> _plcDataMapper;
    /// <summary>
    /// Add and Remove replace the whole list, and a foreach keeps the snapshot it started with. A
    /// subscriber added twice is notified twice, and one Remove drops only one entry.
    /// </summary>
    private ImmutableList<ITimersSubscriber> _subscribers = ImmutableList<ITimersSubscriber>.Empty;

    public EmulationTimersService(
        IEmulationTimersRepository emulationTimersRepository,
        IPlcDataMapper<GngPlcTimerData, EmulationTimer> plcDataMapper)
    {
        _emulationTimersRepository = emulationTimersRepository;
        _plcDataMapper = plcDataMapper;
    }

    public void StartTimer(int timerID)
    {
        SetRunning(_emulationTimersRepository.GetTimer(timerID), true);
    }

    public void StartTimer(string timerName)
    {
        SetRunning(_emulationTimersRepository.GetTimer(timerName), true);
    }

    public void StopTimer(int timerID)
    {
        SetRunning(_emulationTimersRepository.GetTimer(timerID), false);
    }

    public void StopTimer(string timerName)
    {
        SetRunning(_emulationTimersRepository.GetTimer(timerName), false);
    }

    public IEnumerable<GngPlcTimerData> GetTimers()
    {
        // The Select is lazy: mapping happens when the caller enumerates, and each enumeration
        // builds new data objects.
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
    /// Subscribers are told each change a start or stop makes.
    /// </summary>
    public void RegisterSubscriber(ITimersSubscriber subscriber)
    {
        ImmutableInterlocked.Update(ref _subscribers, s => s.Add(subscriber));
    }

    public void DeregisterSubscriber(ITimersSubscriber subscriber)
    {
        ImmutableInterlocked.Update(ref _subscribers, s => s.Remove(subscriber));
    }

    private void SetRunning(EmulationTimer timer, bool running)
    {
        // The flag is set before mapping so subscribers receive the new state. Each subscriber
        // gets its own mapped object, and exceptions stored in the returned tasks are not observed
        // here.
        timer.Running = running;
        foreach (var subscriber in _subscribers)
        {
            // Not awaited, like the server's notifications.
            _ = subscriber.NotifyNewTimerDataAsync(_plcDataMapper.CreatePlcData(timer));
        }
    }
}
