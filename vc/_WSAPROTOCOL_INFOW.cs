using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Size pins this at 628 bytes; keep it in step with native layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 628)]
[UnsafeValueType]
[NativeCppClass]
internal struct _WSAPROTOCOL_INFOW
{
    private int data;
}
