/*
 * Holds one settable, nullable Result of any type T.
 */
namespace SynoTra.Emulator.Infrastructure.Emulation.Wrappers;

public class ResultWrapper<T>
{
    public T? Result { get; set; }
}
