using System.Diagnostics;
using System.Net.Sockets;
using System.Text;

namespace Alvezo.Modules.Tests;

public class FeatureSystemServiceTests
{
    /// <summary>
    /// Starts this assembly's Program through a shell named <paramref name="parentName"/> (systemd
    /// is recognised by the name of the service's parent process) and returns the notifications
    /// sent to the socket systemd hands its services.
    /// </summary>
    private static async Task<List<string>> RunAsChildOf(string parentName)
    {
        var folder = Directory.CreateTempSubdirectory("alvezo-service-").FullName;
        try
        {
            var socketPath = Path.Join(folder, "notify");
            using var socket = new Socket(AddressFamily.Unix, SocketType.Dgram, ProtocolType.Unspecified);
            socket.Bind(new UnixDomainSocketEndPoint(socketPath));
            var shell = Path.Join(folder, parentName);
            File.CreateSymbolicLink(shell, "/bin/sh");
            var program = typeof(Program).Assembly.Location;
            var start = new ProcessStartInfo(shell, ["-c", $"\"$0\" exec \"$1\" --Kestrel:Endpoints:Http:Url=http://127.0.0.1:{TestHost.FreePort()}; exit $?", Environment.ProcessPath!, program])
            {
                Environment = { ["NOTIFY_SOCKET"] = socketPath },
                RedirectStandardOutput = true,
            };
            using var child = Process.Start(start)!;
            var output = child.StandardOutput.ReadToEndAsync();
            await child.WaitForExitAsync().WaitAsync(TimeSpan.FromSeconds(60));
            Assert.True(child.ExitCode == 0, await output);

            var messages = new List<string>();
            var buffer = new byte[256];
            while (socket.Available > 0)
            {
                messages.Add(Encoding.ASCII.GetString(buffer, 0, socket.Receive(buffer)));
            }
            return messages;
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public async Task UnderSystemdTheHostNotifiesItsStateAndRunsAsConsoleProgramOtherwise()
    {
        if (!OperatingSystem.IsLinux())
        {
            return;
        }
        Assert.Equal(["READY=1", "STOPPING=1"], await RunAsChildOf("systemd"));
        Assert.Empty(await RunAsChildOf("sh"));
    }
}
