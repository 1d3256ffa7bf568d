/*
 * Enumerates the two packet kinds, events and event data, numbered 0 and 1.
 */
namespace SynoTra.Emulator.Infrastructure.Fakes;

public enum DataPacketType
{
    dptEvents = 0,
    dptEventData = 1
}
