/*
 * Plain timer state that TimerPlcDataMapper maps into GngPlcTimerData. EmulationTimersService
 * flips Running on start and stop.
 */
namespace SynoTra.Emulator.Infrastructure.Emulation.Entities;

public class EmulationTimer
{
    public string Name { get; set; } = string.Empty;
    public int Position { get; set; }
    public bool Running { get; set; }
    public int TimerID { get; set; }
    public bool[] Reserved { get; set; } = Array.Empty<bool>();
    public uint StructSize { get; set; }
}
