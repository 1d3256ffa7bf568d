using Alvezo.Shared.Modules.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Alvezo.Modules.Feature.SystemService;

/// <summary>
/// Runs the host as a system service when a service manager started it (systemd, with its
/// notifications, or the Windows service control manager) and as a console program otherwise.
/// </summary>
public class FeatureSystemService : IMainBase
{
    public static void InitializeModule(IModuleInitialization init)
    {
        init.RegisterServices(registration => registration.Services.AddSystemd().AddWindowsService());
    }
}
