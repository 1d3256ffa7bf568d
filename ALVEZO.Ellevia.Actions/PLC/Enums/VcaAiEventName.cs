/*
 * Nine event kinds with explicit numbers 0 to 8; changing a number changes what stored integers
 * mean.
 */
namespace ALVEZO.Ellevia.PLC.Enums {
    public enum VcaAiEventName
    {
        Tampering = 0,
        Defocus = 1,
        Shock = 2,
        TooBright = 3,
        Fog = 4,
        Temperature = 5,
        Motion = 6,
        WrongDirection = 7,
        AutoTracking = 8,
    }
}
