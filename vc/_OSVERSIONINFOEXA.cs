using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Size fixes this at 156 bytes; the one int field does not determine it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 156)]
[UnsafeValueType]
[NativeCppClass]
internal struct _OSVERSIONINFOEXA
{
    private int data;
}
