/*
 * Sequential value type fixed at 47 bytes, with no public members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 47)]
internal struct NativeStruct12
{
	private long data;
}
