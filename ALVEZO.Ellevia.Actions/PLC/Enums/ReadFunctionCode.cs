/*
 * Numbers match the Modbus read function codes 1 to 4.
 */
namespace ALVEZO.Ellevia.PLC.Enums {
    public enum ReadFunctionCode
    {
        ReadCoilStatus = 1,
        ReadDiscreteInputs = 2,
        ReadHoldingRegisters = 3,
        ReadInputRegisters = 4,
    }
}
