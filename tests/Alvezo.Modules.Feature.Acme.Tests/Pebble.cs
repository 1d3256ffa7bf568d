using System.Diagnostics;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Alvezo.Acme.Services;
using Alvezo.Modules.Feature.Acme.Service;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Alvezo.Modules.Feature.Acme.Tests;

/// <summary>
/// Debian's pebble (test ACME server) on 127.0.0.1, with pebble-challtestsrv as its DNS server that
/// resolves every name to 127.0.0.1, so http-01 validations reach the module's listener on port 13020.
/// Its TLS certificate is made here and trusted through the user's root store while the tests run.
/// </summary>
public sealed class Pebble : IDisposable
{
    public const string Directory = "https://127.0.0.1:14110/dir";
    public readonly string Email = $"acme-{Guid.NewGuid():N}@example.com";
    private readonly string _folder = System.IO.Directory.CreateTempSubdirectory("pebble").FullName;
    private readonly List<Process> _processes = [];
    private readonly X509Certificate2 _tls;

    public Pebble()
    {
        using var key = ECDsa.Create(ECCurve.NamedCurves.nistP256);
        var request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256);
        var names = new SubjectAlternativeNameBuilder();
        names.AddIpAddress(IPAddress.Loopback);
        request.CertificateExtensions.Add(names.Build());
        using var tls = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
        _tls = X509CertificateLoader.LoadCertificate(tls.RawData);
        File.WriteAllText(Path.Join(_folder, "cert.pem"), tls.ExportCertificatePem());
        File.WriteAllText(Path.Join(_folder, "key.pem"), key.ExportPkcs8PrivateKeyPem());
        File.WriteAllText(Path.Join(_folder, "pebble.json"), $$"""
            {"pebble": {"listenAddress": "127.0.0.1:14110", "managementListenAddress": "127.0.0.1:14111",
              "certificate": "{{_folder}}/cert.pem", "privateKey": "{{_folder}}/key.pem",
              "httpPort": 13020, "tlsPort": 14112, "ocspResponderURL": "", "externalAccountBindingRequired": false} }
            """);
        using (var root = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
        {
            root.Open(OpenFlags.ReadWrite);
            root.Add(_tls);
        }

        try
        {
            StartServers();
        }
        catch
        {
            Dispose();
            throw;
        }
        AcmeService.SetDirectory(Directory);
    }

    private void StartServers()
    {
        Start("pebble-challtestsrv", "-dns01", "127.0.0.1:14153", "-management", "127.0.0.1:14155", "-defaultIPv6", "", "-http01", "", "-https01", "", "-tlsalpn01", "");
        Start("pebble", "-config", Path.Join(_folder, "pebble.json"), "-dnsserver", "127.0.0.1:14153");
        using var client = new HttpClient();
        for (var i = 0; ; i++)
        {
            try { client.GetStringAsync(Directory).Wait(); break; }
            catch (AggregateException) when (i < 50) { Thread.Sleep(200); }
        }
    }

    private Process Start(string program, params string[] args)
    {
        var start = new ProcessStartInfo(program, args) { RedirectStandardOutput = true, RedirectStandardError = true };
        // No reuse of valid authorizations: every order answers its own challenge.
        if (program == "pebble")
            start.Environment["PEBBLE_AUTHZREUSE"] = "0";
        var process = Process.Start(start)!;
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        _processes.Add(process);
        return process;
    }

    public void Dispose()
    {
        foreach (var process in _processes)
        {
            process.Kill();
            process.WaitForExit();
        }
        using (var root = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
        {
            root.Open(OpenFlags.ReadWrite);
            root.Remove(_tls);
        }
        CredentialManager.DeleteCredential("ACME_127.0.0.1_" + Email);
        System.IO.Directory.Delete(_folder, true);
    }
}
