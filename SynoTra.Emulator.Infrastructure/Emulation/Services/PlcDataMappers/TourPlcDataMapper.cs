/*
 * Builds a GngPlcTourData from an EmulationTour by writing all eight of its properties, including
 * the notification type and position, into the matching private fields through the base mapper's
 * reflection helpers.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;
using SynoTra.Emulator.Infrastructure.Emulation.Services.PlcDataMappers.Base;

namespace SynoTra.Emulator.Infrastructure.Emulation.Services.PlcDataMappers;

public class TourPlcDataMapper : PlcDataMapper<GngPlcTourData, EmulationTour>
{
    public override GngPlcTourData CreatePlcData(EmulationTour emulationEntity)
    {
        var plcTour = CreateEmptyPlcData();
        SetFieldValue(plcTour, "TourID", emulationEntity.TourID);
        SetFieldValue(plcTour, "Name", emulationEntity.Name);
        SetFieldValue(plcTour, "GlobalNo", emulationEntity.GlobalNo);
        // Carries the notification type that the tours service sets when a tour starts or stops.
        SetFieldValue(plcTour, "TourNotificationType", emulationEntity.TourNotificationType);
        SetFieldValue(plcTour, "Running", emulationEntity.Running);
        SetFieldValue(plcTour, "Reserved", emulationEntity.Reserved);
        SetFieldValue(plcTour, "Position", emulationEntity.Position);
        SetFieldValue(plcTour, "StructSize", emulationEntity.StructSize);
        return plcTour;
    }
}
