/*
 * Gender states, with 0 for undetermined and Child as a separate value.
 */
namespace ALVEZO.Ellevia.PLC.Enums {
    public enum VcaAiGender
    {
        Undetermined = 0,
        Male = 1,
        Female = 2,
        Child = 3,
    }
}
