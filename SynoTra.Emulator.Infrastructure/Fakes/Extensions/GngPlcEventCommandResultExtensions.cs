/*
 * Extension setters that write the _EventDataID, _EventID and _StructSize private fields of a
 * GngPlcEventCommandResult through FieldHelper.GetField.
 */
using System.Reflection;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Emulator.Infrastructure.Fakes.Extensions;

public static class GngPlcEventCommandResultExtensions
{
    public static void SetEventDataID(this GngPlcEventCommandResult commandResult, long eventDataID)
    {
        // FieldInfo.SetValue throws ArgumentException if the boxed value cannot be stored in the
        // field's type, so the long and int parameter types must match the fields.
        FieldHelper.GetField(commandResult, "_EventDataID")
            .SetValue(commandResult, eventDataID);
    }
    
    public static void SetEventID(this GngPlcEventCommandResult commandResult, long eventID)
    {
        FieldHelper.GetField(commandResult, "_EventID")
            .SetValue(commandResult, eventID);
    }
    
    public static void SetStructSize(this GngPlcEventCommandResult commandResult, int structSize)
    {
        FieldHelper.GetField(commandResult, "_StructSize")
            .SetValue(commandResult, structSize);
    }
}
