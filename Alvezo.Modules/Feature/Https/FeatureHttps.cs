using Alvezo.Modules.Feature.Https.HttpsCommand.CreateCertificate.CertificateHelper;
using Alvezo.Shared.Modules.Interfaces;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;

namespace Alvezo.Modules.Feature.Https;

/// <summary>
/// HTTPS endpoints (https URLs in Kestrel:Endpoints) present the certificate of
/// IDynamicCertificateSetter when HttpsInlineCertStore:Certificate:Subject is set; otherwise
/// Kestrel's own certificate settings apply.
/// </summary>
public class FeatureHttps : IMainBase
{
    public static void InitializeModule(IModuleInitialization init)
    {
        init.RegisterServices(registration =>
        {
            var services = registration.Services;
            services.AddSingleton<IDynamicCertificateSetter, DynamicCertificateSetter>();
            if (registration.Configuration[$"{DynamicCertificateSetter.Section}:Subject"] is null)
            {
                return;
            }
            services.AddOptions<KestrelServerOptions>().Configure<IDynamicCertificateSetter>((kestrel, certificates) =>
                kestrel.ConfigureHttpsDefaults(https => https.ServerCertificateSelector = (_, _) => certificates.Certificate));
        });
    }
}
