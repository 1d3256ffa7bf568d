namespace Alvezo.Modules.Enumerations;

/// <summary>What ModuleBuilder.Run does once the host has stopped.</summary>
public enum TerminationBehavior
{
    ReturnToCaller,
    /// <summary>Ends the process with Environment.ExitCode.</summary>
    SystemExit,
}

public enum ModuleRunType
{
    /// <summary>The configuration files are read once at start.</summary>
    FixedConfigFile,
    /// <summary>Changes to the configuration files are reloaded while the host runs.</summary>
    MonitorConfigFile,
}
