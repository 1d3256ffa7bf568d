/*
 * Value type fixed at 41 bytes in sequential layout, no public members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 41)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeStruct07
{
	private long data;
}
