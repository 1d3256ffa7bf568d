/*
 * 45-byte sequential value type marked NativeCppClass, with nothing publicly accessible.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 45)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeStruct11
{
	private long data;
}
