/*
 * 39-byte sequential value type carrying NativeCppClass and UnsafeValueType attributes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 39)]
internal struct NativeStruct05
{
	private long data;
}
