/*
 * Plain tour state that TourPlcDataMapper maps into GngPlcTourData. EmulationToursService changes
 * Running and TourNotificationType when a tour starts or stops. The name and reserved array
 * default to empty.
 */
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Emulator.Infrastructure.Emulation.Entities;

public class EmulationTour
{
    public string Name { get; set; } = string.Empty;
    public int Position { get; set; }
    public int GlobalNo { get; set; }
    public bool Running { get; set; }
    public int TourID { get; set; }
    public uint StructSize { get; set; }
    public GngPlcTourNotificationType TourNotificationType { get; set; }
    public bool[] Reserved { get; set; } = Array.Empty<bool>();
}
