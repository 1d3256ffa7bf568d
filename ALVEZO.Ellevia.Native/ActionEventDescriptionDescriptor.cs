/*
 * Public 72-byte sequential value type, not CLS-compliant, with no public members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[UnsafeValueType]
[CLSCompliant(false)]
[StructLayout(LayoutKind.Sequential, Size = 72)]
public struct ActionEventDescriptionDescriptor
{
	private long data;
}
