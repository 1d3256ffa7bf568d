/*
 * Reserves 8 bytes in sequential layout; nothing in it is publicly accessible.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IUnknown
{
	private long data;
}
