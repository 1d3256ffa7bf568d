/*
 * Value type reserving 57 bytes sequentially, with one private long and nothing public.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 57)]
internal struct NativeStruct14
{
	private long data;
}
