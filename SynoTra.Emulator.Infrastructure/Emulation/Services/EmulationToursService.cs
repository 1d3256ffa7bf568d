/*
 * Serves emulated tours from the tours repository, mapping each EmulationTour to GngPlcTourData
 * with the injected mapper. Starting a tour by name or ID marks it running and picks its
 * notification type from the previous one. Stopping a tour by global number marks it stopped. Both
 * then notify every subscriber with a freshly mapped copy, without awaiting. Subscribers live in
 * an immutable list that is swapped atomically, so a notification loop runs over a stable
 * snapshot.
 */
using System.Collections.Immutable;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core;
using SynoTra.Business.Core.Models;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;
using SynoTra.Emulator.Infrastructure.Emulation.Repos;
using SynoTra.Emulator.Infrastructure.Emulation.Services.PlcDataMappers.Base;

namespace SynoTra.Emulator.Infrastructure.Emulation.Services;

public class EmulationToursService : IToursService
{
    private readonly IEmulationToursRepository _emulationTourRepository;
    private readonly IPlcDataMapper<GngPlcTourData, EmulationTour> _plcDataMapper;
    private ImmutableList<IToursSubscriber> _subscribers = ImmutableList<IToursSubscriber>.Empty;

    public EmulationToursService(
        IEmulationToursRepository emulationTourRepository,
        IPlcDataMapper<GngPlcTourData, EmulationTour> plcDataMapper)
    {
        _emulationTourRepository = emulationTourRepository;
        _plcDataMapper = plcDataMapper;
    }

    public void ChangeTimerState(int globalNo, TimerChangeAction timerChangeAction)
    {
        // Tour timers cannot be changed under emulation, so callers get NotSupportedException.
        throw new NotSupportedException();
    }

    public void DeregisterSubscriber(IToursSubscriber subscriber)
    {
        ImmutableInterlocked.Update(ref _subscribers, s => s.Remove(subscriber));
    }

    public GngPlcTourData FindTourByGlobalNo(int globalNo)
    {
        var tourData = _emulationTourRepository.FindTourByGlobalNo(globalNo);
        return _plcDataMapper.CreatePlcData(tourData);
    }

    public GngPlcTourData GetTour(int tourID)
    {
        var tour = _emulationTourRepository.GetTour(tourID);
        return _plcDataMapper.CreatePlcData(tour);
    }

    public GngPlcTourData GetTour(string tourName)
    {
        var tour = _emulationTourRepository.GetTour(tourName);
        return _plcDataMapper.CreatePlcData(tour);
    }

    public IEnumerable<GngPlcTourData> GetTours()
    {
        return _emulationTourRepository
            .GetTours()
            .Select(_plcDataMapper.CreatePlcData);
    }

    /// <summary>
    /// Subscribers are told each change a start or stop makes.
    /// </summary>
    public void RegisterSubscriber(IToursSubscriber subscriber)
    {
        ImmutableInterlocked.Update(ref _subscribers, s => s.Add(subscriber));
    }

    private void Notify(EmulationTour tour)
    {
        // Each subscriber gets a newly mapped object, and exceptions stored in the returned tasks
        // are not observed here.
        foreach (var subscriber in _subscribers)
        {
            // Not awaited, like the server's notifications.
            _ = subscriber.NotifyNewTourDataAsync(_plcDataMapper.CreatePlcData(tour));
        }
    }

    public void StartTour(string tourName, int globalNo)
    {
        // The tour is looked up by name. The state change comes before Notify so subscribers see
        // the updated tour.
        var tour = _emulationTourRepository.GetTour(tourName);
        StartTour(tour);
        Notify(tour);
    }

    public void StartTour(int tourID, int globalNo)
    {
        var tour = _emulationTourRepository.GetTour(tourID);
        StartTour(tour);
        Notify(tour);
    }

    public void StopTour(int globalNo)
    {
        // Stopping finds the tour by global number, unlike starting, which finds it by name or ID.
        var tour = _emulationTourRepository.FindTourByGlobalNo(globalNo);
        tour.Running = false;
        tour.TourNotificationType = GngPlcTourNotificationType.STOP;
        Notify(tour);
    }

    private static void StartTour(EmulationTour tour)
    {
        tour.Running = true;

        // Example: a tour last marked STOP or PAUSE moves to START. A tour last marked START or
        // CHANGE moves to CHANGE, so a repeated start shows as a change rather than a new start.
        tour.TourNotificationType = IsTourStoppedOrPaused(tour)
                    ? GngPlcTourNotificationType.START : GngPlcTourNotificationType.CHANGE;
    }

    private static bool IsTourStoppedOrPaused(EmulationTour tour)
    {
        return tour.TourNotificationType == GngPlcTourNotificationType.STOP
                    || tour.TourNotificationType == GngPlcTourNotificationType.PAUSE;
    }
}
