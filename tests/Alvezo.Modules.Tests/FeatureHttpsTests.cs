using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Alvezo.Modules.Feature.Https;

namespace Alvezo.Modules.Tests;

public class FeatureHttpsTests
{
    [Fact]
    public async Task HttpsIsServedWithTheCertificateFromTheConfiguredStore()
    {
        var subject = $"alvezo-https-{Guid.NewGuid():N}";
        using var key = RSA.Create(2048);
        var request = new CertificateRequest($"CN={subject}", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        using var certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
        using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
        store.Open(OpenFlags.ReadWrite);
        store.Add(certificate);

        string? presented = null;
        var port = TestHost.FreePort();
        using var client = new HttpClient(new HttpClientHandler
        {
            ServerCertificateCustomValidationCallback = (_, cert, _, _) => (presented = cert?.Thumbprint) != null,
        });
        try
        {
            await TestHost.RunAsync(TestHost.Create().AddModule<FeatureHttps>(), new()
            {
                ["Kestrel:Endpoints:Https:Url"] = $"https://127.0.0.1:{port}",
                ["HttpsInlineCertStore:Certificate:Subject"] = subject,
                ["HttpsInlineCertStore:Certificate:Store"] = "My",
                ["HttpsInlineCertStore:Certificate:Location"] = "CurrentUser",
            }, async () => Assert.Equal(HttpStatusCode.OK, (await client.GetAsync($"https://127.0.0.1:{port}/swagger/index.html")).StatusCode));
            Assert.Equal(certificate.Thumbprint, presented);
        }
        finally
        {
            store.Remove(certificate);
        }
    }
}
