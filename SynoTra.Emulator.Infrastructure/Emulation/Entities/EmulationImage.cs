/*
 * Holds image dimensions and raw bytes, and the data is empty by default.
 */
namespace SynoTra.Emulator.Infrastructure.Emulation.Entities;

public class EmulationImage
{
    public int Width { get; set; }
    public int Height { get; set; }
    public byte[] Data { get; set; } = Array.Empty<byte>();
}
