/*
 * Ten colour names numbered 0 to 9, used by the colour properties of both detection actions.
 */
namespace ALVEZO.Ellevia.PLC.Enums {
    public enum VcaAiColor
    {
        Red = 0,
        Violet = 1,
        Blue = 2,
        Green = 3,
        Yellow = 4,
        Orange = 5,
        Brown = 6,
        Black = 7,
        Grey = 8,
        White = 9,
    }
}
