using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SynoTra.Tests;

/// <summary>
/// The program (Program.Main, emulator mode from its appsettings.json) run as a process of its own
/// on a free 127.0.0.1 port, with a working directory of its own.
/// </summary>
public sealed class SynoTraProcess : IDisposable
{
    private readonly Process _process;
    private readonly StringBuilder _output = new();

    public SynoTraProcess(params string[] args)
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        WorkingDirectory = Directory.CreateTempSubdirectory("synotra-").FullName;
        Client = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{port}") };

        var start = new ProcessStartInfo("dotnet") { WorkingDirectory = WorkingDirectory, RedirectStandardOutput = true, RedirectStandardError = true };
        start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "SynoTra.dll"));
        start.ArgumentList.Add($"--Kestrel:Endpoints:Http:Url={Client.BaseAddress}");
        args.ToList().ForEach(start.ArgumentList.Add);
        _process = Process.Start(start);
        _process.OutputDataReceived += (_, e) => { lock (_output) _output.AppendLine(e.Data); };
        _process.ErrorDataReceived += (_, e) => { lock (_output) _output.AppendLine(e.Data); };
        _process.BeginOutputReadLine();
        _process.BeginErrorReadLine();
        WaitUntilListening();
    }

    public HttpClient Client { get; }

    public string WorkingDirectory { get; }

    private void WaitUntilListening()
    {
        for (var deadline = DateTime.Now.AddSeconds(60); DateTime.Now < deadline && !_process.HasExited; Thread.Sleep(200))
        {
            try
            {
                using var tcp = new TcpClient();
                tcp.Connect(IPAddress.Loopback, Client.BaseAddress.Port);
                return;
            }
            catch (SocketException)
            {
            }
        }
        lock (_output)
            throw new InvalidOperationException("SynoTra did not start listening:\n" + _output);
    }

    public void Dispose()
    {
        if (!_process.HasExited)
            _process.Kill(entireProcessTree: true);
        _process.WaitForExit();
        _process.Dispose();
        Client.Dispose();
        Directory.Delete(WorkingDirectory, recursive: true);
    }
}
