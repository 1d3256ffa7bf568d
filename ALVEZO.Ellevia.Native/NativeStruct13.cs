/*
 * 48-byte value type in sequential layout, marked UnsafeValueType, without public members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 48)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeStruct13
{
	private long data;
}
