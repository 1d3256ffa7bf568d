/*
 * Sequential value type sized 16 bytes, marked UnsafeValueType, without public members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _EVENT_DESCRIPTOR
{
	private long data;
}
