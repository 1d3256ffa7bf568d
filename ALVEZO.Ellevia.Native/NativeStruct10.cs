/*
 * Value type of 44 bytes in sequential layout, exposing no public members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass]
internal struct NativeStruct10
{
	private long data;
}
