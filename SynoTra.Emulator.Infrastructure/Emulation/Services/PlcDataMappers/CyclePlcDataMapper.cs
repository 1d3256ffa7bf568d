/*
 * Copies each of the eight EmulationCycle properties into the matching underscore-prefixed private
 * field of a new GngPlcCycleData, using the base mapper's reflection helpers.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;
using SynoTra.Emulator.Infrastructure.Emulation.Services.PlcDataMappers.Base;

namespace SynoTra.Emulator.Infrastructure.Emulation.Services.PlcDataMappers;

public class CyclePlcDataMapper : PlcDataMapper<GngPlcCycleData, EmulationCycle>
{
    public override GngPlcCycleData CreatePlcData(EmulationCycle emulationEntity)
    {
        var plcCycle = CreateEmptyPlcData();
        // Each name must match a field on GngPlcCycleData once the underscore is added. Each
        // value's type must suit that field, or SetValue throws at run time.
        SetFieldValue(plcCycle, "CycleID", emulationEntity.CycleID);
        SetFieldValue(plcCycle, "Name", emulationEntity.Name);
        SetFieldValue(plcCycle, "GlobalNo", emulationEntity.GlobalNo);
        SetFieldValue(plcCycle, "CycleNotificationType", emulationEntity.CycleNotificationType);
        SetFieldValue(plcCycle, "Running", emulationEntity.Running);
        SetFieldValue(plcCycle, "Reserved", emulationEntity.Reserved);
        SetFieldValue(plcCycle, "ViewerID", emulationEntity.ViewerID);
        SetFieldValue(plcCycle, "StructSize", emulationEntity.StructSize);
        return plcCycle;
    }
}
