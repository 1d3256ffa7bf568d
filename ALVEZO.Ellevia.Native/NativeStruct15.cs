/*
 * Sequential 20-byte value type with a single private int field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct NativeStruct15
{
	private int data;
}
