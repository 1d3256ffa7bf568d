using System.Reflection;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Emulator.Infrastructure.Fakes.Extensions;

/// <summary>
/// Sets the private id fields on a command result, which offers no public setters.
/// </summary>
public static class GngPlcEventCommandResultExtensions
{
    public static void SetEventDataID(this GngPlcEventCommandResult eventData, long eventDataID)
    {
        FieldHelper.GetField(eventData, "_EventDataID")
            .SetValue(eventData, eventDataID);
    }
    
    public static void SetEventID(this GngPlcEventCommandResult eventData, long eventID)
    {
        FieldHelper.GetField(eventData, "_EventID")
            .SetValue(eventData, eventID);
    }
    
    /// <summary>
    /// _StructSize here takes an int, while the other types take a long. SetValue throws when the
    /// type does not match the field.
    /// </summary>
    public static void SetStructSize(this GngPlcEventCommandResult eventData, int structSize)
    {
        FieldHelper.GetField(eventData, "_StructSize")
            .SetValue(eventData, structSize);
    }
}
