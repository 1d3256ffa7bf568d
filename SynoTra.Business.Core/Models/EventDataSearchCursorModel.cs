namespace SynoTra.Business.Core.Models;

/// <summary>
/// Search filter for event data with cursor paging; the page defaults to 100 items.
/// </summary>
public class EventDataSearchCursorModel
{
    /// <summary>
    /// In which event the event data is important.
    /// </summary>
    public IEnumerable<long> EventIDs { get; set; }
    
    /// <summary>
    /// Defines the event type the events are bound to.
    /// </summary>
    public IEnumerable<long> EventTypeIDs { get; set; }
    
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
    /// Used to specify if a single filter as defined should be matched or only all of them.
    /// </summary>
    public bool SingleFilterRequiredToMatch { get; set; }

    /// <summary>
    /// Gets or sets the page to query.
    /// </summary>
    public CursorPageModel Page { get; set; } = new CursorPageModel();
}
