using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Size fixes this at 284 bytes whatever the declared field is.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 284)]
[UnsafeValueType]
[NativeCppClass]
internal struct _OSVERSIONINFOEXW
{
    private int data;
}
