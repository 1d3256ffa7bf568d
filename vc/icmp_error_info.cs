using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Size pins this at 36 bytes; the int field does not set the size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)]
[UnsafeValueType]
[NativeCppClass]
internal struct icmp_error_info
{
    private int data;
}
