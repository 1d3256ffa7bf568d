/*
 * Explicit-layout 8-byte value type holding a long at offset 0, with five nested 8-byte structs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Explicit, Size = 8)]
internal struct _LARGE_INTEGER
{
	[FieldOffset(0)]
	private long data;

	/// <summary>
	/// Parts1 through Parts5 share one shape: sequential, 8 bytes, one private int.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct Parts1
	{
		private int data;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct Parts2
	{
		private int data;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct Parts3
	{
		private int data;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct Parts4
	{
		private int data;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct Parts5
	{
		private int data;
	}
}
