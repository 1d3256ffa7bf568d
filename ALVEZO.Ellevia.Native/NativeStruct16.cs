/*
 * 28-byte sequential value type marked NativeCppClass, exposing no public members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct NativeStruct16
{
	private int data;
}
