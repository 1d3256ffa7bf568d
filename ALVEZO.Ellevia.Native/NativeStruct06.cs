/*
 * Sequential value type sized 40 bytes, with one private long field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct NativeStruct06
{
	private long data;
}
