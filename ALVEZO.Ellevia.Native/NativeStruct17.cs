/*
 * Value type fixed at 20 bytes in sequential layout, one private int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct NativeStruct17
{
	private int data;
}
