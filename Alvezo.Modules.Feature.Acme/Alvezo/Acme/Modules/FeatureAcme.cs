/*
 * Module entry point that wires ACME certificate handling into the host in two ways.
 * ParseCommandLine runs before normal startup: a help switch prints usage, and an init switch
 * reads LetsEncrypt settings and synchronously requests and installs a certificate through
 * UpdateCertJob, both ending non-interactive mode. InitializeModule registers IAcmeService,
 * applies the configured directory to AcmeService's static state and, only when both the
 * controller feature toggle and LetsEncrypt:active are true, adds the web API controllers and a
 * Quartz-hosted UpdateCertJob. MainAsync does no work of its own.
 */
using Acme.Jobs;
using Alvezo.Acme.Extensions;
using Alvezo.Acme.Services;
using Alvezo.Shared.Modules.Environment.Paths;
using Alvezo.Shared.Modules.Interfaces;
using Alvezo.Shared.Modules.Ports;
using Alvezo.Shared.Modules.Enumerations;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Quartz;
using Quartz.AspNetCore;

namespace Alvezo.Acme.Modules
{
    public class FeatureAcme : IMainEntry
    {
        /// <summary>
        /// Used as the Quartz JobKey name, so both triggers below refer to the same job definition.
        /// </summary>
        public static readonly string JobName = nameof(UpdateCertJob);

        private IServiceProvider _provider;

        public FeatureAcme(IServiceProvider provider)
        {
            _provider = provider;
        }

        /// <summary>
        /// Environment variables are added after the JSON files, so a key present in both takes the
        /// environment value.
        /// </summary>
        public static IConfiguration InitConfiguration(ILogger logger)
        {
            var configBuilder = new ConfigurationBuilder();
            configBuilder.AddDefaultJsonConfigurations(logger);
            configBuilder.AddEnvironmentVariables();

            return configBuilder.Build();
        }

        public static IConfiguration GetConfigFromAppsettings(ILogger logger)
        {
            return InitConfiguration(logger);
        }
        public static CommandLineParseResult ParseCommandLine(IModuleInitializationBase init)
        {
            string[] commandLineArgs = Environment.GetCommandLineArgs();

            var defLogger = init.GetRequiredDefaultInterface<IDefaultLogger>();
            var logger = defLogger.GetUninitializedFrameworkLogger<FeatureAcme>();
            try
            {
                // The help check lowercases each argument, so any casing matches, and it runs
                // first, so when both switches are given only help is printed.
                if (commandLineArgs.Any(s => s.ToLowerInvariant().StartsWith("letsencrypthelp")))
                {
                    logger.LogInformation("\r\n\r\n\r\n");
                    logger.LogInformation("Commands for lets encrypt: ");
                    logger.LogInformation("\tletsencryptinit : requests initial or new certificate and deletes old one");
                    return CommandLineParseResult.SuccesNoInteractiveMode;
                }

                // This comparison is case-sensitive, and a prefix match means arguments such as
                // letsencryptinit=x also trigger it.
                if (commandLineArgs.Any(s => s.StartsWith("letsencryptinit")))
                {
                    var config = GetConfigFromAppsettings(logger);
                    // Set before any AcmeContext is created, because the server URI and the
                    // credential storage key both read this static state.
                    AcmeService.SetDirectory(config["LetsEncrypt:directory"]);
                    logger.LogInformation("\r\n\r\n");
                    var user = config["LetsEncrypt:user"];
                    var domain = config["LetsEncrypt:domain"];
                    // A missing value defaults to staging, but a value that fails to parse leaves
                    // staging false and so selects the production server.
                    Boolean.TryParse(config["LetsEncrypt:staging"] ?? "true", out var staging);
                    logger.LogInformation("User: [{user}] Domain: [{domain}] Staging: [{staging}]", user, domain, staging);
                    if (!string.IsNullOrEmpty(user) && !string.IsNullOrEmpty(domain))
                    {
                        logger.LogInformation("Run acme service now - request new certificate");

                        // Task.Run plus Wait blocks this synchronous method until the certificate
                        // is installed; a failure inside surfaces as an AggregateException caught
                        // below.
                        var t = Task.Run(async () =>
                        {
                            var loggerAcme = defLogger.GetUninitializedFrameworkLogger<AcmeService>();
                            AcmeService acmeService = new(loggerAcme);
                            await global::Acme.Jobs.UpdateCertJob.RequestAndInstallCertificateAsync(logger, config, acmeService, user, domain, staging);
                        });
                        t.Wait();
                    }
                    else
                    {
                        logger.LogError("User or domain invalid");
                    }
                    // Init reports non-interactive success whether or not user and domain were
                    // valid.
                    return CommandLineParseResult.SuccesNoInteractiveMode;
                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Exception in FeatureAcme command line parsing: {commandline} ex-message: {message}", Environment.CommandLine, ex.Message);
                // Any exception during parsing still ends in non-interactive mode, after logging
                // the full command line.
                return CommandLineParseResult.SuccesNoInteractiveMode;
            }

            // Reached when neither switch is present, letting normal startup continue.
            return CommandLineParseResult.NoSpecificCommandLine;
        }

        public async Task MainAsync(CancellationToken token = default)
        {
            // Only yields briefly; the recurring work is done by the Quartz job.
            await Task.Delay(1);
        }
        public static void InitializeModule(IModuleInitialization init)
        {
            var logger = init.GetRequiredDefaultInterface<IDefaultLogger>().GetUninitializedFrameworkLogger<FeatureAcme>();

            init.RegisterServices(s =>
            {
                var services = s.Services;
                var configuration = s.Configuration;

                services.AddOptions();
                services.AddSingleton<IAcmeService, AcmeService>();
                // Applied before the toggle checks, so the directory override takes effect even
                // when the controller and job stay disabled.
                AcmeService.SetDirectory(configuration["LetsEncrypt:directory"]);

                // GetValue<bool> yields false for a missing key, so the controller is off unless
                // explicitly enabled.
                var isEnabled = configuration.GetValue<bool>("FeatureToggles:EnableAcmeController");
                if (!isEnabled)
                {
                    logger.LogWarning("!!! WARNING: Acme controller >> disabled <<: FeatureToggles:EnableAcmeController not set to true");
                    return;
                }
                var isActive = configuration.GetValue<bool>("LetsEncrypt:active");
                if (!isActive)
                {
                    logger.LogWarning("!!! WARNING: Acme controller >> disabled <<: LetsEncrypt:Active not set to true");
                    return;
                }

                logger.LogInformation("Acme controller enabled: FeatureToggles:EnableAcmeController set to true");

                // Controllers are registered only after both switches passed; either check
                // returning early skips them and the scheduler entirely.
                s.AddLocalWebApiControllers();

                services.AddQuartz(q =>
                {
                    // Get the cron schedule from the configuration
                    var schedule = configuration.GetValue<string>("LetsEncrypt:chronSchedule") ?? "0 0 * * * ?"; // Default to hourly if not set

                    // Create a 'JobKey' instance to use to refer to this Job definition
                    var jobKey = new JobKey(JobName);

                    // Registered as a durable definition under jobKey so that the two triggers can
                    // attach to it by key.
                    q.AddJob<global::Acme.Jobs.UpdateCertJob>(options => options
                         // Set the name of the job
                         .WithIdentity(jobKey));
                    // Create a trigger for the job
                    q.AddTrigger(opts => opts
                      .ForJob(jobKey) // Link to the job definition
                      .WithCronSchedule(schedule)); // Set the schedule

                    // A second trigger that fires exactly once at startup, so certificates are
                    // checked immediately instead of waiting for the first cron slot, which by
                    // default is the next full hour.
                    q.AddTrigger(opts => opts
                      .ForJob(jobKey) // Link to the job definition
                      .WithSchedule(
                        SimpleScheduleBuilder.RepeatSecondlyForTotalCount(1))
                      .StartNow()
                    );
                });

                // ASP.NET Core hosting 
                services.AddQuartzServer(options =>
                {
                    // when shutting down we want jobs to complete gracefully
                    options.WaitForJobsToComplete = true;
                });

            });

            init.ConfigureServices(config =>
            {
            });
        }
    }
}
