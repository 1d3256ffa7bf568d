/*
 * In and Out directions, with 0 for an undetermined direction.
 */
namespace ALVEZO.Ellevia.PLC.Enums {
    public enum VcaAiCountingDirection
    {
        Undetermined = 0,
        In = 1,
        Out = 2,
    }
}
