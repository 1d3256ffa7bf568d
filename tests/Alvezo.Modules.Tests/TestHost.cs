using System.Net;
using System.Net.Sockets;
using Alvezo.Modules;
using Alvezo.Modules.Attributes;
using Alvezo.Modules.Enumerations;
using Alvezo.Shared.Modules.Attributes;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Alvezo.Modules.Tests;

/// <summary>Runs a module host on 127.0.0.1 for the length of a test.</summary>
internal static class TestHost
{
    public static ModuleBuilder Create(string[]? args = null) => ModuleBuilder.CreateDefaultWeb(
        new ProductVersionInfo(new ProductName("Module Test Host"), new ProductVersion("1.2.3"), new DefaultApiVersion("1.0"), new AppDescription("tests")), args ?? [], null);

    public static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>Starts the host with the settings, runs the requests, then stops it.</summary>
    public static async Task RunAsync(ModuleBuilder builder, Dictionary<string, string?> settings, Func<Task> requests)
    {
        var started = new TaskCompletionSource<IHostApplicationLifetime>(TaskCreationOptions.RunContinuationsAsynchronously);
        builder.ConfigureHost(host => host.HostBuilder.ConfigureAppConfiguration(c => c.AddInMemoryCollection(settings)))
            .ConfigureServices(c =>
            {
                var lifetime = c.ApplicationServices.GetRequiredService<IHostApplicationLifetime>();
                lifetime.ApplicationStarted.Register(() => started.SetResult(lifetime));
            }, PriorityModuleRegisterConfig.Service);
        var run = builder.Run(TerminationBehavior.ReturnToCaller, ModuleRunType.FixedConfigFile, 60_000);
        if (await Task.WhenAny(started.Task, run) == run)
        {
            await run;
            throw new InvalidOperationException("The host did not start.");
        }
        try
        {
            await requests();
        }
        finally
        {
            (await started.Task).StopApplication();
            await run;
        }
    }

    public static Dictionary<string, string?> Http(int port, params (string Key, string? Value)[] settings) =>
        new(settings.Select(s => KeyValuePair.Create(s.Key, s.Value)))
        {
            ["Kestrel:Endpoints:Http:Url"] = $"http://127.0.0.1:{port}",
        };
}
