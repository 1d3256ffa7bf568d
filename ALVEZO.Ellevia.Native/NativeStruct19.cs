/*
 * 36-byte value type in sequential layout holding one private int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct NativeStruct19
{
	private int data;
}
