using Alvezo.Shared.Modules.Enumerations;

namespace Alvezo.Shared.Modules.Interfaces;

/// <summary>
/// A module with its own command line and entry. ParseCommandLine runs before the host is built
/// (SuccesNoInteractiveMode: the host is not started); after the host started, an instance is
/// created from the application services and MainAsync runs.
/// </summary>
public interface IMainEntry : IMainBase
{
    Task MainAsync(CancellationToken token = default);

    static abstract CommandLineParseResult ParseCommandLine(IModuleInitializationBase init);
}
