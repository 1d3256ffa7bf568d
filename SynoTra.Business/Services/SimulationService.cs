using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ALVEZO.Ellevia.Actions.System;
using SynoTra.Business.Core;
using SynoTra.Business.Core.Services;
using SynoTra.Business.Options;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace SynoTra.Business.Services;

/// <summary>
/// Simulates activity every Simulation:Interval for each Simulation:Generate* switch that is on: it
/// sends a LiveCheck action, and starts or stops the next configured event, timer, tour and cycle
/// and (de)activates the next blocking filter, in turn. The services are only resolved for a
/// switch that is on.
/// </summary>
public class SimulationService : BackgroundService
{
    private readonly ILogger<SimulationService> _logger;
    private readonly SimulationOptions _options;
    private readonly IServiceProvider _services;
    private readonly HashSet<long> _startedEvents = new();

    public SimulationService(ILogger<SimulationService> logger, IOptions<SimulationOptions> options, IServiceProvider services)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _options = options?.Value ?? throw new ArgumentNullException(nameof(options));
        _services = services ?? throw new ArgumentNullException(nameof(services));
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        var steps = new List<(bool On, string Name, Action<long> Step)>
        {
            (_options.GenerateActions, "actions", tick => Get<IActionSender>().SendAction(new LiveCheck(tick, DateTimeOffset.Now))),
            (_options.GenerateEvents, "events", SimulateEvent),
            (_options.GenerateTimers, "timers", tick => Next(Get<ITimersService>().GetTimers(), tick, t =>
            {
                if (t.Running) Get<ITimersService>().StopTimer(t.TimerID); else Get<ITimersService>().StartTimer(t.TimerID);
            })),
            (_options.GenerateTours, "tours", tick => Next(Get<IToursService>().GetTours(), tick, t =>
            {
                if (t.Running) Get<IToursService>().StopTour(t.GlobalNo); else Get<IToursService>().StartTour(t.TourID, t.GlobalNo);
            })),
            (_options.GenerateCycles, "cycles", tick => Next(Get<ICyclesService>().GetCycles(), tick, c =>
            {
                if (c.Running) Get<ICyclesService>().StopCycle(c.ViewerID); else Get<ICyclesService>().StartCycle(c.CycleID, c.ViewerID);
            })),
            (_options.GenerateBlockingFilters, "blocking filters", tick => Next(Get<IBlockingFiltersService>().GetBlockingFilters(), tick, f =>
            {
                if (f.Active) Get<IBlockingFiltersService>().DeactivateBlockingFilter(f.FilterID); else Get<IBlockingFiltersService>().ActivateBlockingFilter(f.FilterID);
            })),
        };
        steps.RemoveAll(s => !s.On);
        if (steps.Count == 0)
            return;

        using var timer = new PeriodicTimer(_options.Interval);
        for (long tick = 0; await timer.WaitForNextTickAsync(stoppingToken); tick++)
        {
            foreach (var (_, name, step) in steps)
            {
                try
                {
                    step(tick);
                }
                catch (Exception ex)
                {
                    _logger.LogWarning(ex, "Simulation of {Name} failed", name);
                }
            }
        }
    }

    private T Get<T>() where T : notnull => _services.GetRequiredService<T>();

    private static void Next<T>(IEnumerable<T> items, long tick, Action<T> step)
    {
        var list = items.ToList();
        if (list.Count > 0)
            step(list[(int)(tick % list.Count)]);
    }

    private void SimulateEvent(long tick)
    {
        var events = Get<IServerConnection>().GetSetup().Events;
        Next(events, tick, e =>
        {
            var eventTypeId = e.Settings.EventTypeID;
            if (_startedEvents.Remove(eventTypeId))
                Get<IEventsService>().StopEvent(eventTypeId);
            else if (_startedEvents.Add(eventTypeId))
                Get<IEventsService>().StartEvent(eventTypeId);
        });
    }
}
