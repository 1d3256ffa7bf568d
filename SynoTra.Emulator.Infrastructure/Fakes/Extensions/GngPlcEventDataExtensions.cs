/*
 * Extension setters that write private fields of a GngPlcEventData by reflection: its data set,
 * header, availability flag, notification type and struct size. Each call looks the field up again
 * by name, and a misspelled or missing field throws NullReferenceException from
 * FieldHelper.GetField.
 */
using System.Reflection;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Emulator.Infrastructure.Fakes.Extensions;

public static class GngPlcEventDataExtensions
{
    /// <summary>
    /// Passing null stores null in the field, clearing any earlier data set.
    /// </summary>
    public static void SetEventDataSet(this GngPlcEventData eventData, GngPlcEventDataSet? eventDataSet)
    {
        FieldHelper.GetField(eventData, "_EventDataSet")
            .SetValue(eventData, eventDataSet);
    }
    
    public static void SetEventHeader(this GngPlcEventData eventData, GngPlcEventHeader? eventHeader)
    {
        FieldHelper.GetField(eventData, "_EventHeader")
            .SetValue(eventData, eventHeader);
    }
    
    public static void SetEventDataSetAvailable(this GngPlcEventData eventData, bool eventDataSetAvailable)
    {
        FieldHelper.GetField(eventData, "_EventDataSetAvailable")
            .SetValue(eventData, eventDataSetAvailable);
    }
    
    public static void SetEventNotificationType(this GngPlcEventData eventData, GngPlcEventNotificationType eventNotificationType)
    {
        FieldHelper.GetField(eventData, "_EventNotificationType")
            .SetValue(eventData, eventNotificationType);
    }

    /// <summary>
    /// Takes a long here, while the command result's struct size setter takes an int, so each must
    /// match its own field.
    /// </summary>
    public static void SetStructSize(this GngPlcEventData eventData, long structSize)
    {
        FieldHelper.GetField(eventData, "_StructSize")
            .SetValue(eventData, structSize);
    }
}
