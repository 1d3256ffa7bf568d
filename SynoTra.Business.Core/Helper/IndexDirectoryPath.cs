namespace SynoTra.Business.Core.Helper;

/// <summary>
/// Represents a utility for the directory path to save the current index to.
/// </summary>
internal sealed class IndexDirectoryPath
{
    /// <summary>
    /// Template path in the roaming application data folder; "{pfx}" is replaced by a caller's
    /// prefix.
    /// </summary>
    private static readonly string _IndexPath = Path.Combine(Directory, "G-Core Web API Service", "{pfx}LastIndex.config");

    private static string Directory => Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
    
    /// <summary>
    /// Each prefix gives its own file, so different index kinds do not overwrite each other.
    /// </summary>
    internal static string IndexPath(string prefix) => _IndexPath.Replace("{pfx}", prefix);
}
