namespace SynoTra.Business.Core.Models;

/// <summary>
/// Search filter for event headers by time range, event type and media channel, paged by cursor.
/// </summary>
public class EventSearchCursorModel
{
    /// <summary>
    /// Defines the time which the limits the returned events
    /// from the beginning of the time period.
    /// </summary>
    public DateTimeOffset From { get; set; }
    
    /// <summary>
    /// Defines the time which limits the returned events
    /// from the end of the time period.
    /// </summary>
    public DateTimeOffset To { get; set; }
    
    /// <summary>
    /// Defines the list event type IDs the events require.
    /// </summary>
    public IEnumerable<long> EventTypeIDs { get; set; }
    
    /// <summary>
    /// Defines the list media channel IDs the events should have attached.
    /// </summary>
    public IEnumerable<long> MediaChannelIDs { get; set; }
    
    /// <summary>
    /// Used to specify if a single filter as defined should be matched or only all of them.
    /// </summary>
    public bool SingleFilterRequiredToMatch { get; set; }
    
    /// <summary>
    /// Gets or sets the page to query.
    /// </summary>
    public CursorPageModel Page { get; set; } = new CursorPageModel();
}
