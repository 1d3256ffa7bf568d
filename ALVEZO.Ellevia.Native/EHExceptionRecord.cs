/*
 * Sequential 64-byte value type marked NativeCppClass, containing a nested 32-byte EHParameters
 * struct that is not CLS-compliant.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct EHExceptionRecord
{
	private long data;

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[CLSCompliant(false)]
	[NativeCppClass]
	public struct EHParameters
	{
		private long data;
	}
}
