/*
 * Swaps the application's service registrations for emulated implementations so the program runs
 * without its real back end. EmulateServices is the single entry point. For most interfaces it
 * removes every existing registration and adds an emulated type. It also adds the emulation
 * repositories, the PLC data mappers and the PLC service as singletons. A registration added after
 * EmulateServices runs would sit beside the emulated one and, being last, would win when a single
 * instance is resolved.
 */
using ALVEZO.Ellevia;

using SynoTra.Business.Core;
using SynoTra.Business.Core.Services;
using SynoTra.Business.Services;
using SynoTra.DBI.Abstractions;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace SynoTra.Emulator.Infrastructure;

public class EmulatorServiceConfigurator
{
    /// <summary>
    /// Each Replace/Emulate step removes before adding, so repeated calls leave one registration
    /// per replaced interface. IGngServer, the mappers, the repositories and the concrete PLC
    /// service are added without removal, so a second call would register them twice.
    /// </summary>
    public static void EmulateServices(IServiceCollection services)
    {

        ReplaceLicenseService(services);

        EmulateExternalDependencies(services);

        AddEmulationRepositories(services);

        ReplaceActionSender(services);
        ReplaceUserRightsService(services);
        EmulateActionReceiver(services);
    }
    private static void ReplaceLicenseService(IServiceCollection services) => ReplaceService<ILicensingService, Emulation.Services.EmulationLicenseService>(services);
    private static void ReplaceActionSender(IServiceCollection services) => ReplaceService<IActionSender, Emulation.Services.EmulationActionSender>(services);

    /// <summary>
    /// The emulated PLC takes over IPLCService, and with it the events and actions services that
    /// resolve through it; the action sender tells it of each action.
    /// </summary>
    private static void EmulatePLCService(IServiceCollection services)
    {
        // The concrete type is registered on its own so that it and IPLCService resolve to one
        // shared instance.
        services.AddSingleton<Emulation.Services.EmulationPLCService>();
        // ReplaceService is not used here because it registers IPLCService by type, and the
        // container would then build a second, separate EmulationPLCService.
        _ = services.RemoveAll(typeof(IPLCService));
        // The factory hands back the singleton registered above, so code holding the concrete type
        // and code holding IPLCService see the same state.
        services.AddSingleton<IPLCService>(provider => provider.GetRequiredService<Emulation.Services.EmulationPLCService>());
    }
    private static void ReplaceUserRightsService(IServiceCollection services) => ReplaceService<IUserRightsService, Emulation.Services.EmulationUserRightsService>(services);

    private static void EmulateExternalDependencies(IServiceCollection services)
    {
        // Added without RemoveAll: if a real IGngServer is already registered, both remain, and
        // resolving a single IGngServer returns this later one.
        services.AddSingleton<IGngServer, Emulation.Services.EmulationGngServer>();

        EmulateServerConnector(services);

        EmulateAuthenticationValidation(services);

        EmulateToursService(services);
        EmulateTimersService(services);
        EmulateCyclesService(services);
        EmulateBlockingFiltersService(services);
        EmulatePLCService(services);
    }
    private static void EmulateServerConnector(IServiceCollection services) => ReplaceService<IServerConnection, Emulation.Entities.EmulationServerConnector>(services);
    /// <summary>
    /// Scoped rather than singleton, so each DI scope, such as an ASP.NET Core request, gets its
    /// own validation service instance.
    /// </summary>
    private static void EmulateAuthenticationValidation(IServiceCollection services) => ReplaceService<IAuthenticationValidationService, Emulation.Services.EmulationAuthenticationValidationService>(services, ServiceLifetime.Scoped);
    private static void EmulateToursService(IServiceCollection services)
    {
        ReplaceService<IToursService, Emulation.Services.EmulationToursService>(services);
        // The mapper translating GngPlcTourData into EmulationTour is registered next to the tours
        // service it serves; the timer and cycle steps below follow the same pattern.
        services.AddSingleton<Emulation.Services.PlcDataMappers.Base.IPlcDataMapper<ALVEZO.Ellevia.Wrapper.DBI.GngPlcTourData, Emulation.Entities.EmulationTour>, Emulation.Services.PlcDataMappers.TourPlcDataMapper>();
    }
    private static void EmulateTimersService(IServiceCollection services)
    {
        ReplaceService<ITimersService, Emulation.Services.EmulationTimersService>(services);
        services.AddSingleton<Emulation.Services.PlcDataMappers.Base.IPlcDataMapper<ALVEZO.Ellevia.Wrapper.DBI.GngPlcTimerData, Emulation.Entities.EmulationTimer>, Emulation.Services.PlcDataMappers.TimerPlcDataMapper>();
    }
    private static void EmulateCyclesService(IServiceCollection services)
    {
        ReplaceService<ICyclesService, Emulation.Services.EmulationCyclesService>(services);
        services.AddSingleton<Emulation.Services.PlcDataMappers.Base.IPlcDataMapper<ALVEZO.Ellevia.Wrapper.DBI.GngPlcCycleData, Emulation.Entities.EmulationCycle>, Emulation.Services.PlcDataMappers.CyclePlcDataMapper>();
    }
    private static void EmulateBlockingFiltersService(IServiceCollection services) => ReplaceService<IBlockingFiltersService, Emulation.Services.EmulationBlockingFiltersService>(services);

    private static void EmulateActionReceiver(IServiceCollection services) => ReplaceService<IActionReceiver, Emulation.Services.EmulationActionReceiver>(services);

    /// <summary>
    /// Singletons, so every consumer shares one instance of each repository. That is what lets
    /// EmulatorServiceDataManager seed data from the root provider that the emulated services later
    /// read.
    /// </summary>
    private static void AddEmulationRepositories(IServiceCollection services)
    {
        services.AddSingleton<Emulation.Repos.IEmulationConnectionRepository, Emulation.Repos.EmulationConnectionRepository>();
        services.AddSingleton<Emulation.Repos.IEmulationServerInfoRepository, Emulation.Repos.EmulationServerInfoRepository>();
        services.AddSingleton<Emulation.Repos.IEmulationStatisticsRepository, Emulation.Repos.EmulationStatisticsRepository>();
        services.AddSingleton<Emulation.Repos.IEmulationToursRepository, Emulation.Repos.EmulationToursRepository>();
        services.AddSingleton<Emulation.Repos.IEmulationTimersRepository, Emulation.Repos.EmulationTimersRepository>();
        services.AddSingleton<Emulation.Repos.IEmulationCyclesRepository, Emulation.Repos.EmulationCyclesRepository>();
        services.AddSingleton<Emulation.Repos.IEmulationBlockingFiltersRepository, Emulation.Repos.EmulationBlockingFiltersRepository>();
        services.AddSingleton<Emulation.Repos.IEmulationUserRightsRepository, Emulation.Repos.EmulationUserRightsRepository>();
        services.AddSingleton<Emulation.Repos.IEmulationMediaRepository, Emulation.Repos.EmulationMediaRepository>();
        services.AddSingleton<Emulation.Repos.IEmulationActionRepository, Emulation.Repos.EmulationActionRepository>();
        services.AddSingleton<Emulation.Repos.IEmulationEventRepository, Emulation.Repos.EmulationEventRepository>();
    }

    /// <summary>
    /// Removes every descriptor for I, then adds I→T with the given lifetime, which defaults to
    /// singleton. The constraints only require reference types; they do not require T to implement
    /// I.
    /// </summary>
    private static void ReplaceService<I, T>(IServiceCollection services, ServiceLifetime lifetime = ServiceLifetime.Singleton) where T : class where I : class
    {
        _ = services.RemoveAll(typeof(I));
        services.Add(new ServiceDescriptor(typeof(I), typeof(T), lifetime));
    }
}
