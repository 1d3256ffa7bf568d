/*
 * Extension setters that write _FieldIndex on a GngSQLFieldDef and _RecordCount on a
 * GngDataPacketState through reflection by field name.
 */
using System.Reflection;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Emulator.Infrastructure.Fakes.Extensions;

public static class GngSQLSearchExtensions
{
    public static void SetFieldIndex(this GngSQLFieldDef fieldDef, long fieldIndex)
    {
        FieldHelper.GetField(fieldDef, "_FieldIndex")
            .SetValue(fieldDef, fieldIndex);
    }
    
    public static void SetRecordCount(this GngDataPacketState packetState, int recordCount)
    {
        FieldHelper.GetField(packetState, "_RecordCount")
            .SetValue(packetState, recordCount);
    }
}
