/*
 * Holds a database GUID and a server GUID, and both are Guid.Empty by default.
 */
namespace SynoTra.Emulator.Infrastructure.Emulation.Entities;

public class EmulationServerInfo
{
    public Guid DatabaseGUID { get; set; }
    public Guid ServerGUID { get; set; }
}
