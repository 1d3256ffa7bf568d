/*
 * Value type reserving 38 bytes in sequential layout, without public members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 38)]
internal struct NativeStruct04
{
	private long data;
}
