/*
 * Sequential 12-byte value type marked NativeCppClass, with no public members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct NativeStruct20
{
	private int data;
}
