/*
 * Declares conversion of an emulation entity E into PLC data T, both reference types.
 */
namespace SynoTra.Emulator.Infrastructure.Emulation.Services.PlcDataMappers.Base;

public interface IPlcDataMapper<T, E>
    where T : class
    where E : class
{
    T CreatePlcData(E emulationEntity);
}
