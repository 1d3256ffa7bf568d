/*
 * Plain cycle state that CyclePlcDataMapper copies field by field into GngPlcCycleData. The string
 * and array properties default to empty rather than null.
 */
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Emulator.Infrastructure.Emulation.Entities;

public class EmulationCycle
{
    public int CycleID { get; set; }
    public string Name { get; set; } = string.Empty;
    public int GlobalNo { get; set; }
    public GngPlcCycleNotificationType CycleNotificationType { get; set; }
    public bool Running { get; set; }
    public bool[] Reserved { get; set; } = Array.Empty<bool>();
    public int ViewerID { get; set; }
    public uint StructSize { get; set; }
}
