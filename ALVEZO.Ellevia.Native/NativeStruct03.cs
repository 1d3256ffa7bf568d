/*
 * Sequential value type fixed at 37 bytes, exposing no public members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 37)]
internal struct NativeStruct03
{
	private long data;
}
