/*
 * Extension setters that write private fields of a GngPlcEventHeader by reflection, covering its
 * ids, name, times, foreign key, stop hint and struct size. Several setters take ValueType, so any
 * boxed struct passes the compiler and the field type is only checked when FieldInfo.SetValue
 * runs.
 */
using System.Reflection;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Emulator.Infrastructure.Fakes.Extensions;

public static class GngPlcEventHeaderExtensions
{
    /// <summary>
    /// The boxed value is stored as is; a runtime type not assignable to the field makes SetValue
    /// throw ArgumentException.
    /// </summary>
    public static void SetForeignKey(this GngPlcEventHeader eventHeader, ValueType foreignKey)
    {
        FieldHelper.GetField(eventHeader, "_ForeignKey")
            .SetValue(eventHeader, foreignKey);
    }
    
    public static void SetStopHintID(this GngPlcEventHeader eventHeader, ValueType stopHintID)
    {
        FieldHelper.GetField(eventHeader, "_StopHintID")
            .SetValue(eventHeader, stopHintID);
    }
    
    public static void SetStopTime(this GngPlcEventHeader eventHeader, ValueType stopTime)
    {
        FieldHelper.GetField(eventHeader, "_StopTime")
            .SetValue(eventHeader, stopTime);
    }
    
    public static void SetRetriggerTime(this GngPlcEventHeader eventHeader, ValueType retriggerTime)
    {
        FieldHelper.GetField(eventHeader, "_RetriggerTime")
            .SetValue(eventHeader, retriggerTime);
    }
    
    /// <summary>
    /// Unlike the stop and retrigger times, the start time is typed as DateTimeOffset, so the
    /// compiler checks it.
    /// </summary>
    public static void SetStartTime(this GngPlcEventHeader eventHeader, DateTimeOffset startTime)
    {
        FieldHelper.GetField(eventHeader, "_StartTime")
            .SetValue(eventHeader, startTime);
    }
    
    public static void SetEventTypeID(this GngPlcEventHeader eventHeader, long eventTypeID)
    {
        FieldHelper.GetField(eventHeader, "_EventTypeID")
            .SetValue(eventHeader, eventTypeID);
    }
    
    public static void SetEventID(this GngPlcEventHeader eventHeader, long eventID)
    {
        FieldHelper.GetField(eventHeader, "_EventID")
            .SetValue(eventHeader, eventID);
    }
    
    public static void SetEventName(this GngPlcEventHeader eventHeader, string eventName)
    {
        FieldHelper.GetField(eventHeader, "_EventName")
            .SetValue(eventHeader, eventName);
    }

    public static void SetStructSize(this GngPlcEventHeader eventHeader, long structSize)
    {
        FieldHelper.GetField(eventHeader, "_StructSize")
            .SetValue(eventHeader, structSize);
    }
}
