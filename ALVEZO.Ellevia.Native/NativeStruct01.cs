/*
 * Value type reserving 35 bytes, marked NativeCppClass and UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 35)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeStruct01
{
	private long data;
}
