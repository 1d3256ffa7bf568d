/*
 * Allow or block decision, with 0 for undefined.
 */
namespace ALVEZO.Ellevia.PLC.Enums {
    public enum VcaAiLprAction
    {
        Undefined = 0,
        Allow = 1,
        Block = 2,
    }
}
