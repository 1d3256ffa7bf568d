/*
 * Starts the web service by building a module builder with product information, adding HTTPS,
 * system service, Serilog logging, certificate and static web modules, then registering hooks and
 * running until the modules terminate. ConfigureModule attaches two callbacks to the builder: one
 * registers the local Web API controllers, the hosted ConnectorService and the Startup services,
 * and the other configures the request pipeline. The Startup instance is shared between those
 * callbacks through a static field, so the pipeline callback only calls Configure if the
 * registration callback has already created it.
 */
using Alvezo.Modules;
using Alvezo.Modules.Attributes;
using Alvezo.Modules.Enumerations;
using Alvezo.Modules.Feature.Https;
using Alvezo.Modules.Feature.Logging.Serilog;
using Alvezo.Modules.Feature.SystemService;
using Alvezo.Shared.Modules.Interfaces;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.SignalR;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Swashbuckle.AspNetCore.Annotations;
using System.Net.WebSockets;
namespace SynoTra
{
    using ALVEZO.Ellevia.Wrapper.DBI;
    using Alvezo.Acme.Modules;
    using SynoTra.Business.Core;
    using SynoTra.Business.Services;
    using SynoTra.Extensions;
    using SynoTra.StaticWeb;
    using Microsoft.AspNetCore.Http;
    using System;
    using System.Reflection;

    public class Program
    {
        /// <summary>
        /// Shared by Main and ConfigureModule; the null-conditional calls in ConfigureModule do
        /// nothing if it is called before Main assigns the builder.
        /// </summary>
        private static ModuleBuilder _moduleBuilder;
        /// <summary>
        /// Created in the service registration callback and read later by the pipeline callback, so
        /// both use the same Startup and configuration.
        /// </summary>
        private static Startup _startup;

        /// <summary>
        /// Main Entry point of the WebService
        /// </summary>
        /// <param name="args">Command line arguments</param>
        /// <returns></returns>
        static async Task<int> Main(string[] args)
        {
            try
            {
                // Create the product version info (product, version, default api version, description)
                ProductVersionInfo productInfo = new ProductVersionInfo(new ProductName("G-CORE WebAPI"), ProductVersion.FromFile, new DefaultApiVersion("1.0"), new AppDescription("G-Core WebAPI Rest Interface"));

                _moduleBuilder = ModuleBuilder.CreateDefaultWeb(productInfo, null, null);

                // add some features
                _moduleBuilder
                    .AddModule<FeatureHttps>()
                    .AddModule<FeatureSystemService>()
                    .AddModule<FeatureSerilog>()
                    .AddModule<FeatureAcme>();
                _moduleBuilder.AddModule<StaticWebModules>();

                // The hooks are registered before Run is awaited.
                ConfigureModule(args);

                // run the modules
                await _moduleBuilder.Run(TerminationBehavior.SystemExit,
                    ModuleRunType.MonitorConfigFile, Timeout.Infinite);
            }
            catch (Exception ex)
            {
                // Setup and run failures both end here; only the message is printed, and Main
                // still returns 0.
                Console.WriteLine($"Exception:{ex.Message}");
            }
            return 0;
        }

        /// <summary>
        /// configure G-Core Module
        /// </summary>
        /// <param name="args"></param>
        public static void ConfigureModule(string[] args)
        {
            // AddJsonFile without the optional flag makes appsettings.json required for host
            // configuration, so a missing file fails when the configuration is built.
            _moduleBuilder?.ConfigureHost(c => { c.HostBuilder.ConfigureHostConfiguration(o => o.AddJsonFile("appsettings.json")); });

            IConfigurationRoot? configuration = new ConfigurationBuilder().AddJsonFile("appsettings.json", optional: true, reloadOnChange: true).Build();

            _moduleBuilder?.RegisterServices(config =>
            {
                var services = config.Services;
                config.AddLocalWebApiControllers();
                services.AddHostedService<ConnectorService>();
                // Startup gets the configuration supplied by the module builder, not the local
                // configuration built above.
                _startup = new Startup(config.Configuration);
                _startup.ConfigureServices(config.Services);
            }, Alvezo.Shared.Modules.Attributes.PriorityModuleRegisterConfig.Service);

            _moduleBuilder?.ConfigureServices((config) =>
            {
                // Skipped by the null-conditional call if the registration callback has not
                // created Startup.
                _startup?.Configure(config.RequestPipeline, config.ApplicationServices);

                // GetRequiredService throws if IFileMediaChannelService is not registered, so
                // startup fails at pipeline configuration rather than on first use.
                var fileMediaChannelService = config.ApplicationServices.GetRequiredService<IFileMediaChannelService>();
            }, Alvezo.Shared.Modules.Attributes.PriorityModuleRegisterConfig.Service);
        }
    }
}
