using AutoMapper;
using ALVEZO.Ellevia.Wrapper.DBI;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using SynoTra.Business.Core;
using SynoTra.Business.Core.Options;
using SynoTra.Business.Options;
using SynoTra.Business.Profiles;
using SynoTra.Business.Services;
using SynoTra.DBI.Abstractions;
using SynoTra.Emulator.Infrastructure;

namespace SynoTra.Emulator.Tests;

/// <summary>
/// The services as the program registers them in emulator mode: the real registrations of the
/// program's start for these interfaces, then EmulateServices, then the emulator's data.
/// </summary>
public sealed class EmulatorFixture : IDisposable
{
    public ServiceProvider Services { get; }

    public EmulatorFixture()
    {
        var services = new ServiceCollection();
        services.AddLogging();
        services.Configure<ConnectionOptions>(o => o.Address = "localhost");
        services.Configure<HistoryOptions>(_ => { });
        services.Configure<StreamingOptions>(_ => { });
        services.AddSingleton<IMapper>(provider => new MapperConfiguration(mc =>
        {
            mc.AddProfile(new PageSetupProfile());
            mc.AddProfile(new ResourcesProfile());
            mc.AddProfile(new StreamMessageProfile());
            CoreModule.GetAutoMapperProfiles(provider).ForEach(mc.AddProfile);
        }).CreateMapper());
        services.AddSingleton<IExternalConnector, Connector>();
        services.AddScoped<ISingleFrameService, SingleFrameService>();
        services.AddSingleton<IStreamingStatisticsServices, StreamingStatisticsServices>();
        services.AddSingleton<IFileMediaChannelService, FileMediaChannelService>();
        CoreModule.RegisterServices(services);

        EmulatorServiceConfigurator.EmulateServices(services);

        Services = services.BuildServiceProvider();
        EmulatorServiceDataManager.ApplyPredefinedSettings(new ApplicationBuilder(Services));
    }

    public T Get<T>() where T : notnull => Services.GetRequiredService<T>();

    public void Dispose() => Services.Dispose();

    /// <summary>
    /// Connects as the program's connector does.
    /// </summary>
    private sealed class Connector : IExternalConnector
    {
        public GngServerConnectResult Connect(IGngServer server, GngServerConnectParams connectParams)
        {
            server.SetConnectParams(connectParams);
            return server.Connect();
        }
    }
}

[CollectionDefinition(nameof(EmulatorFixture))]
public class EmulatorCollection : ICollectionFixture<EmulatorFixture>
{
}
