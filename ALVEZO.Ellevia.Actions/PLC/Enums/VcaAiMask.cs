/*
 * Mask presence as three states; 0 is undetermined, and False is 2.
 */
namespace ALVEZO.Ellevia.PLC.Enums {
    public enum VcaAiMask
    {
        Undetermined = 0,
        True = 1,
        False = 2,
    }
}
