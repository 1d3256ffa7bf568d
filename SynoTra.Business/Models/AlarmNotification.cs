using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET;
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;

namespace SynoTra.Business.Models;

/// <summary>
/// This is the payload pushed to alarm hub clients. The id, notification type, start time and index
/// are always set by the constructor; every other member may stay null.
/// </summary>
public class AlarmNotification
{
    public Guid AlarmId { get; set; }

    public DateTimeOffset StartTime { get; set; }

    /// <summary>
    /// The raw alarm, like in the alarmCB.
    /// </summary>
    public Alarm? Alarm { get; set; }

    public GngPlcEventNotificationType? EventNotificationType { get; set; }

    /// <summary>
    /// The event header.
    /// </summary>
    public JsonNode? EventHeader { get; set; }

    /// <summary>
    /// The event data, summarising the action(s).
    /// </summary>
    public JsonNode? EventData { get; set; }

    public JsonNode? EventRaw { get; set; }

    public JsonNode? EventAction { get; set; }

    /// <summary>
    /// This is the position handed through from the alarm source. A client can pass it back as
    /// startIdx to resume.
    /// </summary>
    public long Index { get; set; }

    public List<MediaChannel>? MediaChannels { get; set; }

    /// <summary>
    /// The type is stored in a nullable property but is required here, so a constructed
    /// notification never has a null type.
    /// </summary>
    public AlarmNotification(Guid id, GngPlcEventNotificationType eventNotificationType, DateTimeOffset startTime, long index)
    {
        AlarmId = id;
        EventNotificationType = eventNotificationType;
        StartTime = startTime;
        Index = index;
    }
}
