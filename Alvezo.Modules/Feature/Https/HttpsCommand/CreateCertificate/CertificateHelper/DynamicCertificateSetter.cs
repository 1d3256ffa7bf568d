using System.Security.Cryptography.X509Certificates;
using Microsoft.Extensions.Configuration;

namespace Alvezo.Modules.Feature.Https.HttpsCommand.CreateCertificate.CertificateHelper;

/// <summary>The certificate the HTTPS endpoints present.</summary>
public interface IDynamicCertificateSetter
{
    X509Certificate2? Certificate { get; }
}

/// <summary>
/// Takes the newest certificate with a private key whose subject name matches
/// HttpsInlineCertStore:Certificate:Subject from the store named by
/// HttpsInlineCertStore:Certificate:Store (default My) and :Location (default CurrentUser).
/// </summary>
internal class DynamicCertificateSetter(IConfiguration configuration) : IDynamicCertificateSetter
{
    public const string Section = "HttpsInlineCertStore:Certificate";

    public X509Certificate2? Certificate => Load();

    private X509Certificate2? Load()
    {
        var certificate = configuration.GetSection(Section);
        using var store = new X509Store(
            Enum.TryParse(certificate["Store"], out StoreName name) ? name : StoreName.My,
            Enum.TryParse(certificate["Location"], out StoreLocation location) ? location : StoreLocation.CurrentUser);
        store.Open(OpenFlags.ReadOnly);
        return store.Certificates.Find(X509FindType.FindBySubjectName, certificate["Subject"] ?? "", false)
            .Where(c => c.HasPrivateKey)
            .MaxBy(c => c.NotAfter);
    }
}
