/*
 * Builds a GngPlcTimerData from an EmulationTimer by writing the ID, name, running flag, reserved
 * array and struct size into its private fields through the base mapper's reflection helpers.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;
using SynoTra.Emulator.Infrastructure.Emulation.Services.PlcDataMappers.Base;

namespace SynoTra.Emulator.Infrastructure.Emulation.Services.PlcDataMappers;

public class TimerPlcDataMapper : PlcDataMapper<GngPlcTimerData, EmulationTimer>
{
    public override GngPlcTimerData CreatePlcData(EmulationTimer emulationEntity)
    {
        var plcTimer = CreateEmptyPlcData();
        // A renamed target field only shows up as an exception the first time a timer is mapped.
        SetFieldValue(plcTimer, "TimerID", emulationEntity.TimerID);
        SetFieldValue(plcTimer, "Name", emulationEntity.Name);
        SetFieldValue(plcTimer, "Running", emulationEntity.Running);
        SetFieldValue(plcTimer, "Reserved", emulationEntity.Reserved);
        SetFieldValue(plcTimer, "StructSize", emulationEntity.StructSize);
        return plcTimer;
    }
}
