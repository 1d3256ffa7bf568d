using System.Text.Json.Nodes;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Business.Core.Models;

/// <summary>
/// Holds an json formatted event string, the index of the event and the index of the latest event.
/// </summary> 
public class EventAndIndex
{
  /// <summary>
  /// Keeps the raw JSON and, if it is not empty, reads the header from its "Event" property.
  /// </summary>
  public EventAndIndex(
    long idx,
    long latest, 
    string json, 
    GngPlcEventNotificationType notification)
  {
    Index = idx;
    LatestEvent = latest;
    EventAsJson = json;
    EventNotificationType = notification;
    
    // With an empty string the header stays null; a null json would reach JsonNode.Parse and fail.
    if (json != "")
    {
      var jsonNode = JsonNode.Parse(json);
      // Parsing fails if the JSON has no "Event" property or it does not fit EventHeader.
      EventHeader = System.Text.Json.JsonSerializer.Deserialize<EventHeader>(jsonNode["Event"]); 
    }
  }
  /// <summary>
  /// Gets the index of the event.
  /// </summary> 
  public long Index { get; }

  /// <summary>
  /// Gets the json formatted event.
  /// </summary>
  public string EventAsJson { get; }

  /// <summary>
  /// Gets or sets the index of the latest event.
  /// </summary> 
  public long LatestEvent { get; set; }

  /// <summary>
  /// Gets the event notification type.
  /// </summary>
  public GngPlcEventNotificationType EventNotificationType { get; }

  /// <summary>
  /// Gets the EventHeader.
  /// </summary>
  public EventHeader EventHeader { get; }

}
