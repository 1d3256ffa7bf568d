using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Size fixes this at 32 bytes; the long field covers only 8 of them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct _OVERLAPPED_ENTRY
{
    private long data;
}
