/*
 * Sequential 43-byte value type whose only field is a private long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 43)]
internal struct NativeStruct09
{
	private long data;
}
