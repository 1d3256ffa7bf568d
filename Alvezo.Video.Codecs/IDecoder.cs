/*
 * COM decoder contract with an IUnknown vtable; PreserveSig keeps raw integer results rather than
 * mapping them to exceptions, and callers pass native pointers with byte lengths.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alvezo.Video.Codecs;

[Guid("09051970-9979-4378-B9F8-F0EF0404A82D")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IDecoder : IDisposable
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    int Open();

    [MethodImpl(MethodImplOptions.PreserveSig)]
    int SendData(nint data, long siz);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    long ReadFrame(nint data, long siz);
}
