using System;

namespace SynoTra.Business.Options;

/// <summary>
/// Simulation switches. Every Generate flag defaults to false, so nothing is simulated unless it is
/// configured. The interval defaults to one second.
/// </summary>
public class SimulationOptions
{
    /// <summary>
    /// This is the configuration section name the options are bound from; renaming it breaks
    /// binding to existing settings.
    /// </summary>
    public const string Simulation = "Simulation";

    /// <summary>
    /// Interval between hardware action simulations, e.g., 00:00:10 for 10s.
    /// </summary>
    public TimeSpan Interval { get; set; } = TimeSpan.FromSeconds(1);

    /// <summary>
    /// Simulate activity actions.
    /// </summary>
    public bool GenerateActions { get; set; }

    /// <summary>
    /// Simulate blocking filter events.
    /// </summary>
    public bool GenerateBlockingFilters { get; set; }

    /// <summary>
    /// Simulate cycle actions.
    /// </summary>
    public bool GenerateCycles { get; set; }

    /// <summary>
    /// Simulate event activity actions.
    /// </summary>
    public bool GenerateEvents { get; set; }

    /// <summary>
    /// Simulate timer actions.
    /// </summary>
    public bool GenerateTimers { get; set; }

    /// <summary>
    /// Simulate tours.
    /// </summary>
    public bool GenerateTours { get; set; }
}
