/*
 * Server operating mode, where failover is bit 0 and normal is zero.
 */
namespace Ellevia.GSharedUtilitiesNET
{
    public enum ServerOpMode : uint
    {
        somNormalMode = 0,
        somFailoverMode = 1<<0,
    }
}
