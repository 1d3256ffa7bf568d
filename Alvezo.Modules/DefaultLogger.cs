using Alvezo.Shared.Modules.Ports;
using Microsoft.Extensions.Logging;

namespace Alvezo.Modules;

/// <summary>Console logging for modules while the host and its logging do not exist yet.</summary>
internal class DefaultLogger : IDefaultLogger, IDisposable
{
    private readonly ILoggerFactory _loggerFactory = LoggerFactory.Create(builder => builder.AddSimpleConsole());

    public ILogger<T> GetUninitializedFrameworkLogger<T>() => _loggerFactory.CreateLogger<T>();

    /// <summary>Writes out what the console logger still holds.</summary>
    public void Dispose() => _loggerFactory.Dispose();
}
