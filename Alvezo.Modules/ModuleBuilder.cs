using System.Reflection;
using Alvezo.Modules.Enumerations;
using Alvezo.Shared.Modules.Attributes;
using Alvezo.Shared.Modules.Builder;
using Alvezo.Shared.Modules.Enumerations;
using Alvezo.Shared.Modules.Environment.Paths;
using Alvezo.Shared.Modules.Interfaces;
using Alvezo.Shared.Modules.Ports;
using Asp.Versioning;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Alvezo.Modules;

/// <summary>
/// Builds and runs the program's host from modules. Registration and configuration callbacks run
/// in the order of their PriorityModuleRegisterConfig, then in the order they were added.
/// </summary>
public class ModuleBuilder : IModuleInitialization
{
    private readonly ProductVersionInfo _info;
    private readonly string[] _args;
    private readonly IDefaultLogger _defaultLogger;
    private readonly List<(PriorityModuleRegisterConfig Priority, Action<IServiceRegistration> Register)> _registrations = [];
    private readonly List<(PriorityModuleRegisterConfig Priority, Action<IServiceConfiguration> Configure)> _configurations = [];
    private readonly List<Action<ModuleHostConfiguration>> _hostConfigurations = [];
    private readonly List<Type> _entries = [];

    private ModuleBuilder(ProductVersionInfo info, string[] args, IDefaultLogger defaultLogger)
    {
        _info = info;
        _args = args;
        _defaultLogger = defaultLogger;
    }

    /// <summary>
    /// A web host with content root = the program's folder, controllers (only from assemblies that
    /// call AddLocalWebApiControllers), API versioning, Swagger and a memory cache.
    /// </summary>
    /// <param name="args">Command line; null takes the process's.</param>
    /// <param name="defaultLogger">Logging before the host exists; null logs to the console.</param>
    public static ModuleBuilder CreateDefaultWeb(ProductVersionInfo info, string[]? args, IDefaultLogger? defaultLogger)
    {
        var builder = new ModuleBuilder(info, args ?? System.Environment.GetCommandLineArgs()[1..], defaultLogger ?? new DefaultLogger());
        return builder.RegisterServices(builder.RegisterDefaultWebServices, PriorityModuleRegisterConfig.Framework);
    }

    public ModuleBuilder AddModule<T>() where T : IMainBase
    {
        T.InitializeModule(this);
        if (typeof(T).IsAssignableTo(typeof(IMainEntry)))
        {
            _entries.Add(typeof(T));
        }
        return this;
    }

    public ModuleBuilder ConfigureHost(Action<ModuleHostConfiguration> configure)
    {
        _hostConfigurations.Add(configure);
        return this;
    }

    public ModuleBuilder RegisterServices(Action<IServiceRegistration> register, PriorityModuleRegisterConfig priority)
    {
        _registrations.Add((priority, register));
        return this;
    }

    public ModuleBuilder ConfigureServices(Action<IServiceConfiguration> configure, PriorityModuleRegisterConfig priority)
    {
        _configurations.Add((priority, configure));
        return this;
    }

    void IModuleInitialization.RegisterServices(Action<IServiceRegistration> register) => RegisterServices(register, PriorityModuleRegisterConfig.Feature);

    void IModuleInitialization.ConfigureServices(Action<IServiceConfiguration> configure) => ConfigureServices(configure, PriorityModuleRegisterConfig.Feature);

    public T GetRequiredDefaultInterface<T>() where T : class
    {
        return _defaultLogger as T ?? throw new InvalidOperationException($"No default interface {typeof(T).Name}.");
    }

    /// <summary>
    /// Lets the entry modules parse the command line; unless one of them handled it, builds and
    /// starts the host, runs the entry modules and waits until the host stops or the timeout
    /// (milliseconds, Timeout.Infinite: none) has passed.
    /// </summary>
    public async Task Run(TerminationBehavior termination, ModuleRunType runType, int timeout)
    {
        if (_entries.All(entry => ParseCommandLine(entry) != CommandLineParseResult.SuccesNoInteractiveMode))
        {
            using var host = BuildHost(runType);
            await host.StartAsync();
            host.Services.GetRequiredService<ILogger<ModuleBuilder>>().LogInformation("{Product} {Version} started: {Description}",
                _info.ProductName.Name, _info.ProductVersion.Version, _info.AppDescription.Description);

            var stopping = host.Services.GetRequiredService<IHostApplicationLifetime>().ApplicationStopping;
            var mains = _entries.Select(entry => ((IMainEntry)ActivatorUtilities.CreateInstance(host.Services, entry)).MainAsync(stopping)).ToList();
            using var timeoutSource = new CancellationTokenSource(timeout);
            await host.WaitForShutdownAsync(timeoutSource.Token);
            await Task.WhenAll(mains);
        }
        if (termination == TerminationBehavior.SystemExit)
        {
            (_defaultLogger as IDisposable)?.Dispose();
            System.Environment.Exit(System.Environment.ExitCode);
        }
    }

    private CommandLineParseResult ParseCommandLine(Type entry)
    {
        var parse = entry.GetMethod(nameof(IMainEntry.ParseCommandLine), BindingFlags.Public | BindingFlags.Static, [typeof(IModuleInitializationBase)])!;
        return (CommandLineParseResult)parse.Invoke(null, [this])!;
    }

    private IHost BuildHost(ModuleRunType runType)
    {
        // The web root must exist when the host is built, or no static file is ever served from it.
        Directory.CreateDirectory(Path.Join(ApplicationPaths.BaseDirectory, "wwwroot"));
        var hostBuilder = Host.CreateDefaultBuilder(_args)
            .UseContentRoot(ApplicationPaths.BaseDirectory)
            .ConfigureHostConfiguration(configuration => configuration.AddInMemoryCollection(
                [new("hostBuilder:reloadConfigOnChange", (runType == ModuleRunType.MonitorConfigFile).ToString())]))
            .ConfigureWebHostDefaults(web => web
                .ConfigureServices((context, services) =>
                {
                    var registration = new ServiceRegistration(services, context.Configuration);
                    _registrations.OrderBy(r => r.Priority).ToList().ForEach(r => r.Register(registration));
                })
                .Configure(app =>
                {
                    var pipeline = new RequestPipelineBuilder();
                    pipeline.TryInsert(PipelinePriority.Swagger, a => a.UseSwagger().UseSwaggerUI());
                    var configuration = new ServiceConfiguration(pipeline, app.ApplicationServices);
                    _configurations.OrderBy(c => c.Priority).ToList().ForEach(c => c.Configure(configuration));
                    pipeline.Build(app);
                }));
        _hostConfigurations.ForEach(configure => configure(new ModuleHostConfiguration(hostBuilder)));
        return hostBuilder.Build();
    }

    private void RegisterDefaultWebServices(IServiceRegistration registration)
    {
        var services = registration.Services;
        services.AddControllers().ConfigureApplicationPartManager(manager => manager.ApplicationParts.Clear());
        services.AddApiVersioning(options =>
            {
                options.DefaultApiVersion = ApiVersionParser.Default.Parse(_info.DefaultApiVersion.Version);
                options.AssumeDefaultVersionWhenUnspecified = true;
            })
            .AddMvc()
            .AddApiExplorer(options => options.SubstituteApiVersionInUrl = true);
        services.AddSwaggerGen();
        services.AddMemoryCache();
    }

    private record ServiceRegistration(IServiceCollection Services, IConfiguration Configuration) : IServiceRegistration;

    private record ServiceConfiguration(IRequestPipelineBuilder RequestPipeline, IServiceProvider ApplicationServices) : IServiceConfiguration;
}

/// <summary>Access to the host builder before the host is built.</summary>
public class ModuleHostConfiguration(IHostBuilder hostBuilder)
{
    public IHostBuilder HostBuilder { get; } = hostBuilder;
}
