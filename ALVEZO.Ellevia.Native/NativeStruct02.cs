/*
 * 36-byte sequential value type marked UnsafeValueType, with no public members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct NativeStruct02
{
	private long data;
}
