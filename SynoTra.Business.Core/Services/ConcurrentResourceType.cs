namespace SynoTra.Business.Core.Services;

/// <summary>
/// A type of resource to get a concurrent resource license for.
/// </summary>
public enum ConcurrentResourceType
{
    /// <summary>
    /// Only media channels are licensed as concurrent resources.
    /// </summary>
    MediaChannel
}
