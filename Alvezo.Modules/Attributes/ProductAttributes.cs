using System.Reflection;

namespace Alvezo.Modules.Attributes;

public record ProductName(string Name);

public record ProductVersion(string Version)
{
    /// <summary>The file version of the program's entry assembly.</summary>
    public static ProductVersion FromFile => new(Assembly.GetEntryAssembly()?.GetCustomAttribute<AssemblyFileVersionAttribute>()?.Version ?? "0.0.0.0");
}

/// <summary>The API version of requests that name none (e.g. "1.0").</summary>
public record DefaultApiVersion(string Version);

public record AppDescription(string Description);
