/*
 * 16-byte sequential value type with one private long and no public members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _CUSTOM_SYSTEM_EVENT_TRIGGER_CONFIG
{
	private long data;
}
