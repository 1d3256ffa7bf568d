using System.Diagnostics;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Acme.Jobs;
using Alvezo.Acme.Controllers.V1;
using Alvezo.Acme.Modules;
using Alvezo.Acme.Services;
using Alvezo.Modules.Attributes;
using Alvezo.Modules.Enumerations;
using Alvezo.Modules.Feature.Https;
using Alvezo.Shared.Modules.Attributes;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging.Abstractions;

namespace Alvezo.Modules.Feature.Acme.Tests;

public class AcmeTests(Pebble pebble) : IClassFixture<Pebble>
{
    private readonly string _domain = $"{Guid.NewGuid():N}.example.test";

    [Fact]
    public async Task AccountIsCreatedKeptAndDeactivated()
    {
        var email = $"account-{Guid.NewGuid():N}@example.com";
        var controller = new AccountController();

        var pemKey = await controller.CreateAccount(email);

        Assert.StartsWith("-----BEGIN EC PRIVATE KEY-----", pemKey);
        Assert.Equal(pemKey, await controller.GetAccount(email));
        Assert.True(await controller.DeleteAccount(email));
        Assert.Equal("", await controller.GetAccount(email));
        Assert.False(await controller.DeleteAccount(email));
    }

    [Fact]
    public async Task JobOrdersCertificateAndHttpsPresentsIt()
    {
        var started = DateTime.UtcNow;
        var port = FreePort();
        try
        {
            await RunHostAsync(port, Settings(("FeatureToggles:EnableAcmeController", "true"), ("LetsEncrypt:active", "true"),
                ("Kestrel:Endpoints:Https:Url", $"https://127.0.0.1:{port + 1}"), ("HttpsInlineCertStore:Certificate:Subject", _domain)), async client =>
            {
                Assert.Equal(Pebble.Directory, await client.GetStringAsync($"http://127.0.0.1:{port}/api/1/Acme/environment"));
                for (var i = 0; i < 120 && Installed().Length == 0; i++)
                    await Task.Delay(500);

                var installed = Assert.Single(Installed());
                Assert.True(installed.HasPrivateKey);
                var saved = new DirectoryInfo(Path.GetTempPath()).GetDirectories("acme-*").Single(d => d.LastWriteTimeUtc >= started);
                Assert.True(File.Exists(Path.Join(saved.FullName, "key.pem")));
                Assert.Equal(UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute, saved.UnixFileMode);
                Assert.Equal(installed.Thumbprint, await PresentedThumbprint(port + 1));
                Assert.StartsWith("-----BEGIN CERTIFICATE-----", await client.GetStringAsync($"http://127.0.0.1:{port}/api/1/Acme/{pebble.Email}?url={_domain}"));
            });
        }
        finally
        {
            RemoveInstalled();
        }
    }

    [Fact]
    public async Task JobRenewsExpiringCertificateAndLeavesFreshOne()
    {
        var expiring = Install(SelfSigned(days: 10));
        var port = FreePort();
        var settings = Settings(("LetsEncrypt:active", "true"), ("Kestrel:Endpoints:Https:Url", $"https://127.0.0.1:{port + 1}"), ("HttpsInlineCertStore:Certificate:Subject", _domain));
        var config = new ConfigurationBuilder().AddInMemoryCollection(settings).Build();
        try
        {
            await RunHostAsync(port, settings, async _ =>
            {
                Assert.Equal(expiring.Thumbprint, await PresentedThumbprint(port + 1));
                await NewJob(config).Execute(null);

                var renewed = Assert.Single(Installed());
                Assert.NotEqual(expiring.Thumbprint, renewed.Thumbprint);
                Assert.Contains("Pebble", renewed.Issuer);
                Assert.Equal(renewed.Thumbprint, await PresentedThumbprint(port + 1));

                await NewJob(config).Execute(null);

                Assert.Equal(renewed.Thumbprint, Assert.Single(Installed()).Thumbprint);
            });
        }
        finally
        {
            RemoveInstalled();
        }
    }

    [Fact]
    public async Task CommandsPrintHelpAndReplaceCertificate()
    {
        var help = await RunProgram("letsencrypthelp");
        Assert.Contains("letsencryptinit : requests initial or new certificate and deletes old one", help);

        var old = Install(SelfSigned(days: 300));
        var subdomain = Install(SelfSigned(days: 300, "www." + _domain));
        try
        {
            var output = await RunProgram("letsencryptinit");

            Assert.Contains(subdomain.Thumbprint, Stored().Select(c => c.Thumbprint));
            var installed = Assert.Single(Installed());
            Assert.NotEqual(old.Thumbprint, installed.Thumbprint);
            Assert.Contains("Pebble", installed.Issuer);
            Assert.DoesNotContain("started", output);

            Assert.Contains("User or domain invalid", await RunProgram("letsencryptinit", ("LetsEncrypt:user", "")));
            Assert.Equal(installed.Thumbprint, Assert.Single(Installed()).Thumbprint);
        }
        finally
        {
            RemoveInstalled();
        }
    }

    [Fact]
    public async Task JobKeepsRunningWhenTheOrderedCertificateCannotBeInstalled()
    {
        var lifetime = new StoppingLifetime();
        var settings = Settings(("LetsEncrypt:active", "true"), ("LetsEncrypt:waittimetillrestart", int.MaxValue.ToString()));
        settings["LetsEncrypt:autorestartservice"] = "true";
        // This machine's store of root certificates can be read, but not written.
        settings["HttpsInlineCertStore:Certificate:Store"] = "Root";
        settings["HttpsInlineCertStore:Certificate:Location"] = "LocalMachine";
        var config = new ConfigurationBuilder().AddInMemoryCollection(settings).Build();

        await Task.WhenAny(new UpdateCertJob(config, lifetime, new AcmeService(NullLogger<AcmeService>.Instance), NullLogger<UpdateCertJob>.Instance, null).Execute(null), Task.Delay(60_000));

        Assert.False(lifetime.Stopped);
    }

    private class StoppingLifetime : IHostApplicationLifetime
    {
        public bool Stopped { get; private set; }
        public CancellationToken ApplicationStarted => default;
        public CancellationToken ApplicationStopping => default;
        public CancellationToken ApplicationStopped => default;
        public void StopApplication() => Stopped = true;
    }

    [Theory]
    [InlineData("false", "true")]
    [InlineData("true", "false")]
    public async Task ControllersAreNotServedWhenToggledOff(string enableAcmeController, string active)
    {
        var port = FreePort();
        await RunHostAsync(port, Settings(("FeatureToggles:EnableAcmeController", enableAcmeController), ("LetsEncrypt:active", active)), async client =>
        {
            Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync($"http://127.0.0.1:{port}/api/1/Acme/environment")).StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync($"http://127.0.0.1:{port}/api/1/Account/{pebble.Email}")).StatusCode);
        });
    }

    private Dictionary<string, string?> Settings(params (string Key, string? Value)[] settings) =>
        new(settings.Select(s => KeyValuePair.Create(s.Key, s.Value)))
        {
            ["LetsEncrypt:directory"] = Pebble.Directory,
            ["LetsEncrypt:user"] = pebble.Email,
            ["LetsEncrypt:domain"] = _domain,
            ["LetsEncrypt:staging"] = "true",
            ["LetsEncrypt:autorestartservice"] = "false",
            ["LetsEncrypt:renewbeforeexpireddays"] = "30",
            ["HttpsInlineCertStore:Certificate:Store"] = "My",
            ["HttpsInlineCertStore:Certificate:Location"] = "CurrentUser",
        };

    private static UpdateCertJob NewJob(IConfiguration config) =>
        new(config, null, new AcmeService(NullLogger<AcmeService>.Instance), NullLogger<UpdateCertJob>.Instance, null);

    /// <summary>Runs the module host (HTTPS and ACME modules) on 127.0.0.1 while the requests run.</summary>
    private static async Task RunHostAsync(int port, Dictionary<string, string?> settings, Func<HttpClient, Task> requests)
    {
        settings["Kestrel:Endpoints:Http:Url"] = $"http://127.0.0.1:{port}";
        var started = new TaskCompletionSource<IHostApplicationLifetime>(TaskCreationOptions.RunContinuationsAsynchronously);
        var run = ModuleBuilder.CreateDefaultWeb(new ProductVersionInfo(new ProductName("Acme Test"), new ProductVersion("1.0"), new DefaultApiVersion("1.0"), new AppDescription("tests")), [], null)
            .AddModule<FeatureHttps>()
            .AddModule<FeatureAcme>()
            .ConfigureHost(host => host.HostBuilder.ConfigureAppConfiguration(c => c.AddInMemoryCollection(settings)))
            .ConfigureServices(c =>
            {
                var lifetime = c.ApplicationServices.GetRequiredService<IHostApplicationLifetime>();
                lifetime.ApplicationStarted.Register(() => started.SetResult(lifetime));
            }, PriorityModuleRegisterConfig.Service)
            .Run(TerminationBehavior.ReturnToCaller, ModuleRunType.FixedConfigFile, 120_000);
        if (await Task.WhenAny(started.Task, run) == run)
        {
            await run;
            throw new InvalidOperationException("The host did not start.");
        }
        using var client = new HttpClient();
        try
        {
            await requests(client);
        }
        finally
        {
            (await started.Task).StopApplication();
            await run;
        }
    }

    private async Task<string> RunProgram(string command, params (string Key, string? Value)[] settings)
    {
        var start = new ProcessStartInfo("dotnet", [typeof(AcmeTests).Assembly.Location, command]) { RedirectStandardOutput = true, RedirectStandardError = true };
        foreach (var (key, value) in Settings().Select(s => (s.Key, s.Value)).Concat(settings))
            start.Environment[key.Replace(":", "__")] = value;
        using var process = Process.Start(start)!;
        var output = process.StandardOutput.ReadToEndAsync();
        var error = await process.StandardError.ReadToEndAsync();
        await process.WaitForExitAsync();
        return await output + error;
    }

    private static async Task<string?> PresentedThumbprint(int port)
    {
        using var tcp = new TcpClient();
        await tcp.ConnectAsync(IPAddress.Loopback, port);
        string? thumbprint = null;
        using var tls = new SslStream(tcp.GetStream(), false, (_, cert, _, _) => (thumbprint = cert?.GetCertHashString()) != null);
        await tls.AuthenticateAsClientAsync("127.0.0.1");
        return thumbprint;
    }

    private X509Certificate2 SelfSigned(int days, string? name = null)
    {
        using var key = RSA.Create(2048);
        var request = new CertificateRequest($"CN={name ?? _domain}", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        using var certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(days));
        return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx), null, X509KeyStorageFlags.Exportable);
    }

    private static X509Certificate2 Install(X509Certificate2 certificate)
    {
        using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
        store.Open(OpenFlags.ReadWrite);
        store.Add(certificate);
        return certificate;
    }

    private X509Certificate2[] Installed() => Stored().Where(c => c.Subject.Contains("CN=" + _domain)).ToArray();

    private X509Certificate2[] Stored()
    {
        using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
        store.Open(OpenFlags.ReadOnly);
        return store.Certificates.Where(c => c.Subject.Contains(_domain)).ToArray();
    }

    private void RemoveInstalled()
    {
        using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
        store.Open(OpenFlags.ReadWrite);
        store.RemoveRange(new X509Certificate2Collection(Stored()));
    }

    private static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }
}
