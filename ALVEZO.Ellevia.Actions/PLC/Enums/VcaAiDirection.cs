/*
 * Eight directions numbered so each step turns counterclockwise from Up at 0.
 */
namespace ALVEZO.Ellevia.PLC.Enums {
    public enum VcaAiDirection
    {
        Up = 0,
        Upleft = 1,
        Left = 2,
        Downleft = 3,
        Down = 4,
        Downright = 5,
        Right = 6,
        Upright = 7,
    }
}
