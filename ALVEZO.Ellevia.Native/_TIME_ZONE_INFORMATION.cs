/*
 * 172-byte sequential value type marked UnsafeValueType, exposing no public members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 172)]
internal struct _TIME_ZONE_INFORMATION
{
	private int data;
}
