/*
 * Numbers match the Modbus single coil and single register write codes.
 */
namespace ALVEZO.Ellevia.PLC.Enums {
    public enum WriteFunctionCode
    {
        WriteSingleCoil = 5,
        WriteSingleRegister = 6,
    }
}
