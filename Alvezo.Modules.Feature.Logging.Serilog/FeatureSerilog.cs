/*
 * Makes Serilog the host's logging provider: module initialization registers callbacks, and the
 * registration callback builds a logger from application configuration and installs it.
 */
using Alvezo.Shared.Modules.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Serilog;
using Serilog.Extensions.Logging;
using Serilog.Settings.Configuration;

namespace Alvezo.Modules.Feature.Logging.Serilog;

public class FeatureSerilog : IMainBase
{
    public static void InitializeModule(IModuleInitialization init)
    {
        init.ConfigureServices(ConfigureServices);
        init.RegisterServices(RegisterServices);
    }

    private static void ConfigureServices(IServiceConfiguration serviceConfiguration)
    {
    }

    private static void RegisterServices(IServiceRegistration serviceRegistration)
    {
        // Sinks and levels come from the configuration's Serilog section.
        var logger = new LoggerConfiguration()
            .ReadFrom.Configuration(serviceRegistration.Configuration)
            .CreateLogger();

        // Clearing earlier providers first leaves Serilog as the only one.
        serviceRegistration.Services.AddLogging(loggingBuilder => loggingBuilder.ClearProviders());
        // dispose: true disposes the logger with the provider.
        serviceRegistration.Services.AddLogging(loggingBuilder =>
            loggingBuilder.AddSerilog(logger: logger, dispose: true));
    }
}
