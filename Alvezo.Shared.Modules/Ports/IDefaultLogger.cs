using Microsoft.Extensions.Logging;

namespace Alvezo.Shared.Modules.Ports;

/// <summary>Logging for modules before the host and its logging exist.</summary>
public interface IDefaultLogger
{
    ILogger<T> GetUninitializedFrameworkLogger<T>();
}
