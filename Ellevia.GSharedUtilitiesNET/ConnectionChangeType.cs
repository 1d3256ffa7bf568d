/*
 * Kinds of connection change; the values count up from zero.
 */
namespace Ellevia.GSharedUtilitiesNET
{
    public enum ConnectionChangeType
    {
        cctSelectedConnectionChanged = 0,
        cctSelectedConnectionStatusChanged,
        cctConnectionStatusChanged,
    };
}
