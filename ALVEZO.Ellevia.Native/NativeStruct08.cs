/*
 * 42-byte value type, sequential, marked UnsafeValueType, with no public members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 42)]
[UnsafeValueType]
internal struct NativeStruct08
{
	private long data;
}
