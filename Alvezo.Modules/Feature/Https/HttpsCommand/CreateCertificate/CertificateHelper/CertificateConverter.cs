using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Alvezo.Modules.Feature.Https.HttpsCommand.CreateCertificate.CertificateHelper;

public static class CertificateConverter
{
    /// <summary>
    /// Copies the certificate through a PFX with a random password, so that its private key is
    /// exportable and persisted and stays with it when it is added to a store.
    /// </summary>
    public static X509Certificate2 ConvertCertificateToPfxRandomPwd(X509Certificate2 certificate)
    {
        var password = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32));
        return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx, password), password,
            X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
    }
}
