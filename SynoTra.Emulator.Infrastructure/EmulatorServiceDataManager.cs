/*
 * Seeds the emulator's singleton repositories at startup from files read by StorageDataReader. It
 * needs the built application provider and the repositories registered by
 * EmulatorServiceConfigurator. Steps run in a fixed order: credentials, rights for each stored
 * credential, media channels into a static helper, then images. Rights depend on the credentials
 * already being stored.
 */
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject;
using SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers;
using SynoTra.Emulator.Infrastructure.Emulation.Repos;

using ALVEZO.Ellevia.Wrapper.DBI;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;


namespace SynoTra.Emulator.Infrastructure;

public class EmulatorServiceDataManager
{
    public static void ApplyPredefinedSettings(IApplicationBuilder app)
    {
        IServiceProvider serviceProvider = app.ApplicationServices;
        // A missing registration fails immediately with the interface's name. Resolving from the
        // root provider is fine here because these repositories are singletons.
        IEmulationConnectionRepository connectionRepository = serviceProvider.GetService<IEmulationConnectionRepository>() ?? throw new NullReferenceException(nameof(IEmulationConnectionRepository));
        IEmulationMediaRepository? mediaRepository = serviceProvider.GetService<IEmulationMediaRepository>() ?? throw new NullReferenceException(nameof(IEmulationMediaRepository));
        IEmulationUserRightsRepository userRightsRepository = serviceProvider.GetService<IEmulationUserRightsRepository>() ?? throw new NullReferenceException(nameof(IEmulationUserRightsRepository));
        AssignPredefinedCredentials(connectionRepository);
        // This must follow the credentials step, since it reads back what was just stored; run
        // earlier, it would loop over nothing.
        AssignUserRights(connectionRepository, userRightsRepository);
        AssingMediaChannels();
        AssingImages(mediaRepository);
    }

    private static void AssignPredefinedCredentials(IEmulationConnectionRepository connectionRepository)
    {
        connectionRepository.AddCredentials(StorageDataReader.ReadCredentials());
    }

    /// <summary>
    /// Every user the emulator lets log in administers it.
    /// </summary>
    private static void AssignUserRights(IEmulationConnectionRepository connectionRepository, IEmulationUserRightsRepository userRightsRepository)
    {
        foreach (var credentials in connectionRepository.Credentials)
        {
            // One call is made per credentials entry, so a name listed twice in the file is
            // registered twice.
            userRightsRepository.RegisterRights(credentials.Name, GngUserRights.UR_ADMIN);
        }
    }

    private static void AssingMediaChannels()
    {
        // Channels go to a static collection rather than a repository, replacing whatever it held
        // before.
        MediaChannelHelper.Items = StorageDataReader.ReadChannels().ToBlockingCollection();
    }
    private static void AssingImages(IEmulationMediaRepository mediaRepository)
    {
        var images = StorageDataReader.ReadImageList();
        mediaRepository.AddImages(images);
    }
}
