/*
 * Carries one error message, which is empty rather than null by default.
 */
namespace SynoTra.Emulator.Infrastructure.Emulation.Entities;

public class EmulationBadRequest
{
    public string Message { get; set; } = string.Empty;
}
