/*
 * Sequential 16-byte value type with five nested explicit-layout 4-byte unions, each holding an
 * int at offset 0 and its own 4-byte parts struct.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct _EVENT_DATA_DESCRIPTOR
{
	private long data;

	/// <summary>
	/// Explicit layout pins the int at offset 0 of a 4-byte struct; ReservedUnion2 through
	/// ReservedUnion5 repeat this exact shape.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 4)]
	[NativeCppClass]
	internal struct ReservedUnion1
	{
		[FieldOffset(0)]
		private int data;

		/// <summary>
		/// Sequential 4-byte struct whose only field is a private short.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct ReservedParts1
		{
			private short data;
		}
	}

	[StructLayout(LayoutKind.Explicit, Size = 4)]
	[NativeCppClass]
	internal struct ReservedUnion2
	{
		[FieldOffset(0)]
		private int data;

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct ReservedParts2
		{
			private short data;
		}
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Explicit, Size = 4)]
	internal struct ReservedUnion3
	{
		[FieldOffset(0)]
		private int data;

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct ReservedParts3
		{
			private short data;
		}
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Explicit, Size = 4)]
	internal struct ReservedUnion4
	{
		[FieldOffset(0)]
		private int data;

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct ReservedParts4
		{
			private short data;
		}
	}

	[StructLayout(LayoutKind.Explicit, Size = 4)]
	[NativeCppClass]
	internal struct ReservedUnion5
	{
		[FieldOffset(0)]
		private int data;

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct ReservedParts5
		{
			private short data;
		}
	}
}
