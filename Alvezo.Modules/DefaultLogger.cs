using Alvezo.Shared.Modules.Ports;
using Microsoft.Extensions.Logging;

namespace Alvezo.Modules;

/// <summary>Console logging for modules while the host and its logging do not exist yet.</summary>
internal class DefaultLogger : IDefaultLogger
{
    private readonly ILoggerFactory _loggerFactory = LoggerFactory.Create(builder => builder.AddSimpleConsole());

    public ILogger<T> GetUninitializedFrameworkLogger<T>() => _loggerFactory.CreateLogger<T>();
}
