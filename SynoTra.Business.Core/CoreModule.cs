/*
 * Static setup hooks that a host calls to plug this layer into its dependency injection,
 * AutoMapper and Swagger setup. GetAutoMapperProfiles supplies the mapping profiles,
 * ConfigureOptions binds configuration sections to option classes, and RegisterServices registers
 * every service as a singleton. Many interfaces are forwarded to one shared instance instead of
 * getting their own, so one object backs the whole PLC and server surface.
 */
using AutoMapper;
using SynoTra.Business.Core.Models;
using SynoTra.Business.Core.Options;
using SynoTra.Business.Core.Profiles;
using SynoTra.Business.Core.Services;
using SynoTra.Business.Core.Services.History;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace SynoTra.Business.Core
{
    public class CoreModule
    {
        public static void ConfigureSwagger(SwaggerGenOptions options)
        {
        }

        /// <summary>
        /// Builds a fresh list holding the two profiles on each call, so a caller can add its own
        /// profiles to the result without affecting other callers.
        /// </summary>
        public static List<Profile> GetAutoMapperProfiles(IServiceProvider provider)
        {
            return new List<Profile>
            {
                new PlcDataProfile(),
                new StatisticsProfile()
            };
        }

        public static void ConfigureOptions(IServiceCollection services, IConfiguration configuration)
        {
            // The section name is derived from the type name: "HistoryOptions" with "Options"
            // removed becomes "History", so renaming the class also changes which section is
            // bound.
            services.Configure<HistoryOptions>(configuration.GetSection(nameof(HistoryOptions).Replace("Options", "")));
            // Unlike the History binding, this section name is a fixed literal, so renaming
            // ConnectionOptions leaves it bound to "Connection".
            services.Configure<ConnectionOptions>(configuration.GetSection("Connection"));
        }

        public static void RegisterServices(IServiceCollection services)
        {
            services.AddSingleton<ILicensingService, LicensingService>();

            // SelroLixServer is registered once as a concrete singleton and every interface below
            // resolves to that same instance, so connection, sending, receiving, PLC and
            // statistics calls share one server object.
            services.AddSingleton<SelroLixServer>();
            services.AddSingleton<IServerConnection>(provider => provider.GetRequiredService<SelroLixServer>());
            services.AddSingleton<IActionSender>(provider => provider.GetRequiredService<SelroLixServer>());
            services.AddSingleton<IActionReceiver>(provider => provider.GetRequiredService<SelroLixServer>());

            services.AddSingleton<IPLCService>(provider => provider.GetRequiredService<SelroLixServer>());
            services.AddSingleton<IStatisticsService>(provider => provider.GetRequiredService<SelroLixServer>());

            // These resolve through IPLCService rather than SelroLixServer, so they follow whatever
            // IPLCService is registered as; replacing that registration moves all six with it.
            services.AddSingleton<IEventsService>(provider => provider.GetRequiredService<IPLCService>());
            services.AddSingleton<IBlockingFiltersService>(provider => provider.GetRequiredService<IPLCService>());
            services.AddSingleton<ITimersService>(provider => provider.GetRequiredService<IPLCService>());
            services.AddSingleton<ICyclesService>(provider => provider.GetRequiredService<IPLCService>());
            services.AddSingleton<IToursService>(provider => provider.GetRequiredService<IPLCService>());
            services.AddSingleton<IActionsService>(provider => provider.GetRequiredService<IPLCService>());

            // IHistoryReader and IHistoryWriter both resolve through IHistory, so reading and
            // writing go through the same single ActionHistory instance.
            services.AddSingleton<IHistory, ActionHistory>();
            services.AddSingleton<IHistoryReader>(provider => provider.GetRequiredService<IHistory>());
            services.AddSingleton<IHistoryWriter>(provider => provider.GetRequiredService<IHistory>());
        }
    }
}
