/*
 * Sequential value type sized 432 bytes, marked UnsafeValueType, with no public members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 432)]
[UnsafeValueType]
internal struct _TIME_DYNAMIC_ZONE_INFORMATION
{
	private int data;
}
