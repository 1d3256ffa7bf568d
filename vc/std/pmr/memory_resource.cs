using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace std.pmr
{
    /// <summary>
    /// This is an 8-byte opaque block whose layout belongs to native code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct memory_resource
    {
        private long data;
    }
}
