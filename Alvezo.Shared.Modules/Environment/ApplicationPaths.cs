namespace Alvezo.Shared.Modules.Environment.Paths;

public static class ApplicationPaths
{
    /// <summary>Folder of the program's binaries; the host's content root and the place of its configuration files.</summary>
    public static string BaseDirectory => AppContext.BaseDirectory;
}
