/*
 * Wraps an optional error message, which is given at construction and may be null.
 */
namespace SynoTra.Emulator.Infrastructure.Emulation.Entities;

public class EmulationCustomError
{
    public string? ErrorMessage { get; set; }

    public EmulationCustomError(string? errorMessage)
    {
        ErrorMessage = errorMessage;
    }
}
