/*
 * Holds a process-wide key byte array, null until assigned.
 */
namespace SynoTra.Common;

public static class Session
{
    public static byte[] Key { get; set; }
}
