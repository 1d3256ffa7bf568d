/*
 * Provides unsafe static helpers over raw native memory for a set of Ellevia record types, pointer
 * arrays, bytes and integers. Allocation goes through per-type functions. Each one guards the
 * element count against 64-bit overflow and multiplies it by the element size. It then sends
 * requests of 4096 bytes or more to ewu and smaller nonzero requests to @new, and returns null for
 * zero bytes. Separate byte-count helpers repeat the same guard and product without allocating.
 * Most other members return their argument unchanged, read the pointer stored in an 8-byte slot,
 * or copy one value into another location, so call sites can treat every element type alike.
 */
using Ellevia;
using GLib;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{

    /// <summary>
    /// Declared extern with no managed body, so this two-argument delete (pointer plus ulong) is
    /// supplied by native code; SuppressUnmanagedCodeSecurity skips the unmanaged-code permission
    /// stack walk on each call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, ulong p1);

    /// <summary>
    /// The native Boolean result is marshalled as a single byte (U1), so any nonzero byte reads as
    /// true; SetLastError = true lets Marshal.GetLastWin32Error report the native error code after
    /// the call returns.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bool ElleviaRegistry_Destroy(TElleviaRegistry* p0);

    /// <summary>
    /// Reads the element count through an 8-byte slot and lets gsb allocate that many char* slots
    /// at 8 bytes each. The ulong is read as a long and cast back, which keeps its bits. For a
    /// count of 3 the request is 24 bytes.
    /// </summary>
    internal static unsafe char** glh(std.rd* _Al, ulong* _Count)
    {
        return gsb(_Al, (ulong)*(long*)_Count);
    }

    /// <summary>
    /// Returns the pointer unchanged; this and the other one-line pass-through helpers let generic
    /// call sites obtain an address through one function whatever the element type.
    /// </summary>
    internal static unsafe char** gli(char** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies the pointer value stored at _Val into the slot at _Ptr; going through long moves the
    /// pointer bits as one 64-bit word.
    /// </summary>
    internal static unsafe void glj(std.rd* _Al, char** _Ptr, char** _Val)
    {
        *(long*)_Ptr = *(long*)_Val;
    }

    /// <summary>
    /// Dereferences an iterator slot by reading the 8 bytes at _It as a long and reinterpreting
    /// them as the char** the iterator holds. Every *(long*) accessor below uses this same read.
    /// </summary>
    internal static unsafe char** gll(char*** _It) => (char**)(*(long*)_It);

    internal static unsafe int* glm(int* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Like gll, returns the int* held in the slot, not the slot's own address.
    /// </summary>
    internal static unsafe int* glo(int** _Val) => (int*)(*(long*)_Val);

    internal static unsafe uint* glr(uint* _Ptr)
    {
        return (uint*)_Ptr;
    }

    internal static unsafe uint* glt(uint** _Val) => (uint*)(*(long*)_Val);

    /// <summary>
    /// Copies one 64-bit value; glx and gwi do the same with an extra allocator argument in their
    /// signatures.
    /// </summary>
    internal static unsafe void glv(long* _Obj, long* _Val)
    {
        *_Obj = *_Val;
    }

    internal static unsafe long* glw(long* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void glx(std.ps* _Al, long* _Ptr, long* _Val)
    {
        *_Ptr = *_Val;
    }

    internal static unsafe long* glz(long** _It) => (long*)(*(long*)_It);

    internal static unsafe long* gmb(long** _Val) => (long*)(*(long*)_Val);

    internal static unsafe TElleviaRegistry*** gmd(TElleviaRegistry*** _Arg)
    {
        return _Arg;
    }

    internal static unsafe TElleviaRegistry** gmf(TElleviaRegistry*** _It) => (TElleviaRegistry**)(*(long*)_It);

    /// <summary>
    /// Forwards source, count and destination unchanged to gmg, so the returned pointer is whatever
    /// gmg reports. gmq, gmv, gna, gnf, gnk, gnt and gyh each route to their own helper the same
    /// way.
    /// </summary>
    internal static unsafe TElleviaRegistry** gmh(TElleviaRegistry** _First, ulong _Count, TElleviaRegistry** _Dest)
    {
        return gmg(_First, _Count, _Dest);
    }

    internal static unsafe TConcurrentSearchResult** gmi(TConcurrentSearchResult** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads the TConcurrentSearchResult pointer stored in the slot; goi and gok perform the
    /// identical read.
    /// </summary>
    internal static unsafe TConcurrentSearchResult* gmk(TConcurrentSearchResult** _It)
    {
        return (TConcurrentSearchResult*)(*(long*)_It);
    }

    internal static unsafe TElleviaPlcNotification*** gmm(TElleviaPlcNotification*** _Arg)
    {
        return _Arg;
    }

    internal static unsafe TElleviaPlcNotification** gmo(TElleviaPlcNotification*** _It) => (TElleviaPlcNotification**)(*(long*)_It);

    internal static unsafe TElleviaPlcNotification** gmq(TElleviaPlcNotification** _First, ulong _Count, TElleviaPlcNotification** _Dest)
    {
        return gmp(_First, _Count, _Dest);
    }

    internal static unsafe uint** gmr(uint** _Arg)
    {
        return _Arg;
    }

    internal static unsafe uint* gmt(uint** _It) => (uint*)(*(long*)_It);

    internal static unsafe uint* gmv(uint* _First, ulong _Count, uint* _Dest)
    {
        return gmu(_First, _Count, _Dest);
    }

    internal static unsafe long** gmw(long** _Arg)
    {
        return _Arg;
    }

    internal static unsafe long* gmy(long** _It) => (long*)(*(long*)_It);

    internal static unsafe long* gna(long* _First, ulong _Count, long* _Dest)
    {
        return gmz(_First, _Count, _Dest);
    }

    internal static unsafe TDbeGTectFailoverHostState** gnb(TDbeGTectFailoverHostState** _Arg)
    {
        return _Arg;
    }

    internal static unsafe TDbeGTectFailoverHostState* gnd(TDbeGTectFailoverHostState** _It)
    {
        return (TDbeGTectFailoverHostState*)(*(long*)_It);
    }

    internal static unsafe TDbeGTectFailoverHostState* gnf(TDbeGTectFailoverHostState* _First, ulong _Count, TDbeGTectFailoverHostState* _Dest)
    {
        return gne(_First, _Count, _Dest);
    }

    internal static unsafe TElleviaMediaChannelState** ellevia(TElleviaMediaChannelState** _Arg)
    {
        return _Arg;
    }

    internal static unsafe TElleviaMediaChannelState* gni(TElleviaMediaChannelState** _It) => (TElleviaMediaChannelState*)(*(long*)_It);

    internal static unsafe TElleviaMediaChannelState* gnk(TElleviaMediaChannelState* _First, ulong _Count, TElleviaMediaChannelState* _Dest)
    {
        return gnj(_First, _Count, _Dest);
    }

    internal static unsafe TDbeRingBufferStatistics** gnl(TDbeRingBufferStatistics** _Arg)
    {
        return _Arg;
    }

    internal static unsafe TDbeRingBufferStatistics* gnn(TDbeRingBufferStatistics** _It)
    {
        return (TDbeRingBufferStatistics*)(*(long*)_It);
    }

    internal static unsafe TElleviaServerVolumeInfo** gnp(TElleviaServerVolumeInfo** _Arg)
    {
        return _Arg;
    }

    internal static unsafe TElleviaServerVolumeInfo* gnr(TElleviaServerVolumeInfo** _It)
    {
        return (TElleviaServerVolumeInfo*)(*(long*)_It);
    }

    internal static unsafe TElleviaServerVolumeInfo* gnt(TElleviaServerVolumeInfo* _First, ulong _Count, TElleviaServerVolumeInfo* _Dest)
    {
        return gns(_First, _Count, _Dest);
    }

    /// <summary>
    /// Copies a single byte from _Val to _Obj; gnx and gwk do the same.
    /// </summary>
    internal static unsafe void gnu(byte* _Obj, byte* _Val)
    {
        *_Obj = *_Val;
    }

    internal static unsafe byte* gnv(std.qo* _Al, ulong* _Count)
    {
        ulong count = (ulong)*(long*)_Count;

        if (count >= 4096ul)
        {
            return (byte*)ewu(count);
        }
        else if (count != 0)
        {
            return (byte*)(@new(count));
        }
        else
        {
            return null;
        }
    }

    internal static unsafe byte* gnw(byte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void gnx(std.qo* _Al, byte* _Ptr, byte* _Val)
    {
        *_Ptr = *_Val;
    }

    internal static unsafe byte* gnz(byte** _It) => (byte*)(*(long*)_It);

    internal static unsafe PluginSettingsResolution** goa(PluginSettingsResolution** _Arg)
    {
        return _Arg;
    }

    internal static unsafe PluginSettingsResolution* gob(PluginSettingsResolution* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe TConcurrentSearchResult* goe(TConcurrentSearchResult* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Hands the TConcurrentSearchResult element to gqg, destination first and source second; gwm
    /// calls gqg identically, while gwo uses kbl.
    /// </summary>
    internal static unsafe void gof(std.qt* _Al, TConcurrentSearchResult* _Ptr, TConcurrentSearchResult* _Val)
    {
        gqg(_Ptr, _Val);
    }

    /// <summary>
    /// Converts the count read from the slot and lets grs size it at 80 bytes per element and
    /// allocate. gom, gos, goy, gpe, gpl and gpr follow this pattern for their own element types.
    /// </summary>
    internal static unsafe TConcurrentSearchResult* gog(std.qt* _Al, ulong* _Count)
    {
        return grs(_Al, (ulong)*(long*)_Count);
    }

    internal static unsafe TConcurrentSearchResult* goi(TConcurrentSearchResult** _It)
    {
        return (TConcurrentSearchResult*)(*(long*)_It);
    }

    internal static unsafe TConcurrentSearchResult* gok(TConcurrentSearchResult** _It)
    {
        return (TConcurrentSearchResult*)(*(long*)_It);
    }

    /// <summary>
    /// Stores the TElleviaPlcNotification* from _Val into _Obj as one 64-bit word; gpd does the
    /// same for registry pointers.
    /// </summary>
    internal static unsafe void gol(TElleviaPlcNotification** _Obj, TElleviaPlcNotification** _Val)
    {
        *(long*)_Obj = *(long*)_Val;
    }

    internal static unsafe TElleviaPlcNotification** gom(std.qv* _Al, ulong* _Count)
    {
        return gru(_Al, (ulong)*(long*)_Count);
    }

    internal static unsafe TElleviaPlcNotification** gon(TElleviaPlcNotification** _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void goo(std.qv* _Al, TElleviaPlcNotification** _Ptr, TElleviaPlcNotification** _Val)
    {
        *(long*)_Ptr = *(long*)_Val;
    }

    internal static unsafe TElleviaPlcNotification** goq(TElleviaPlcNotification*** _It) => (TElleviaPlcNotification**)(*(long*)_It);

    internal static unsafe TElleviaMediaChannelState* gos(std.qw* _Al, ulong* _Count)
    {
        return grv(_Al, (ulong)*(long*)_Count);
    }

    internal static unsafe TElleviaMediaChannelState* got(TElleviaMediaChannelState* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe TElleviaMediaChannelState* gow(TElleviaMediaChannelState** _It) => (TElleviaMediaChannelState*)(*(long*)_It);

    internal static unsafe TDbeGTectFailoverHostState* goy(std.qx* _Al, ulong* _Count)
    {
        return grw(_Al, (ulong)*(long*)_Count);
    }

    internal static unsafe TDbeGTectFailoverHostState* goz(TDbeGTectFailoverHostState* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe TDbeGTectFailoverHostState* gpc(TDbeGTectFailoverHostState** _It) => (TDbeGTectFailoverHostState*)(*(long*)_It);

    internal static unsafe void gpd(TElleviaRegistry** _Obj, TElleviaRegistry** _Val)
    {
        *(long*)_Obj = *(long*)_Val;
    }

    internal static unsafe TElleviaRegistry** gpe(std.qz* _Al, ulong* _Count)
    {
        return gry(_Al, (ulong)*(long*)_Count);
    }

    internal static unsafe TElleviaRegistry** gpf(TElleviaRegistry** _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void gpg(std.qz* _Al, TElleviaRegistry** _Ptr, TElleviaRegistry** _Val)
    {
        *(long*)_Ptr = *(long*)_Val;
    }

    internal static unsafe TElleviaRegistry** gpi(TElleviaRegistry*** _It) => (TElleviaRegistry**)(*(long*)_It);

    internal static unsafe TDbeRingBufferStatistics* gpj(TDbeRingBufferStatistics* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Hands the element to gqh; gwy does the same, while gxa uses kbm.
    /// </summary>
    internal static unsafe void gpk(std.ra* _Al, TDbeRingBufferStatistics* _Ptr, TDbeRingBufferStatistics* _Val)
    {
        gqh(_Ptr, _Val);
    }

    internal static unsafe TDbeRingBufferStatistics* gpl(std.ra* _Al, ulong* _Count)
    {
        return grz(_Al, (ulong)*(long*)_Count);
    }

    internal static unsafe TDbeRingBufferStatistics* gpn(TDbeRingBufferStatistics** _It)
    {
        return (TDbeRingBufferStatistics*)(*(long*)_It);
    }

    internal static unsafe TDbeRingBufferStatistics* gpp(TDbeRingBufferStatistics** _It)
    {
        return (TDbeRingBufferStatistics*)(*(long*)_It);
    }

    internal static unsafe TElleviaServerVolumeInfo* gpr(std.rf* _Al, ulong* _Count)
    {
        return gsc(_Al, (ulong)*(long*)_Count);
    }

    internal static unsafe TElleviaServerVolumeInfo* gps(TElleviaServerVolumeInfo* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe TElleviaServerVolumeInfo* gpv(TElleviaServerVolumeInfo** _It) => (TElleviaServerVolumeInfo*)(*(long*)_It);

    /// <summary>
    /// The uint is copied through int pointers; both are 4 bytes wide, so the bit pattern is
    /// unchanged and values above int.MaxValue come through intact.
    /// </summary>
    internal static unsafe void gpw(uint* _Obj, uint* _Val)
    {
        *(int*)_Obj = *(int*)_Val;
    }

    internal static unsafe void gpx(std.pr* _Al, uint* _Ptr, uint* _Val)
    {
        *(int*)_Ptr = *(int*)_Val;
    }

    internal static unsafe uint* gpz(uint** _It) => (uint*)(*(long*)_It);

    /// <summary>
    /// Converts an element count to bytes at 128 per element. Counts above 144115188075855871 go to
    /// equ first. At that limit the product is 18446744073709551488, the largest multiple of 128
    /// that fits in a ulong, so every count at or below it multiplies without wrapping.
    /// </summary>
    internal static ulong gqa(ulong _Count)
    {
        if (_Count > 144115188075855871ul)
        {
            equ();
        }

        return _Count * 128;
    }

    /// <summary>
    /// Same scheme at 32 bytes per element: 576460752303423487 × 32 = 18446744073709551584 fits in
    /// a ulong, and one more element would not.
    /// </summary>
    internal static ulong gqb(ulong _Count)
    {
        if (_Count > 576460752303423487ul)
        {
            equ();
        }

        return _Count * 32;
    }

    /// <summary>
    /// Uses 24 bytes per element, the same size grz allocates; 768614336404564650 × 24 =
    /// 18446744073709551600 is the last such product below the ulong ceiling.
    /// </summary>
    internal static ulong gqc(ulong _Count)
    {
        if (_Count > 768614336404564650ul)
        {
            equ();
        }

        return _Count * 24;
    }

    /// <summary>
    /// Has an empty body, so calling it changes nothing; the eleven helpers that follow behave the
    /// same for their own argument types.
    /// </summary>
    internal static unsafe void gqj(std.ul* _Al)
    {
    }

    internal static unsafe void gqm(std.um* _Al)
    {
    }

    internal static unsafe void gqp(std.un* _Al)
    {
    }

    internal static unsafe void gqs(std.uq* _Al)
    {
    }

    internal static unsafe void gqv(std.ur* _Al)
    {
    }

    internal static unsafe void gqy(std.us* _Al)
    {
    }

    internal static unsafe void grb(std.uu* _Al)
    {
    }

    internal static unsafe void gre(std.uv* _Al)
    {
    }

    internal static unsafe void grh(std.uw* _Al)
    {
    }

    internal static unsafe void grk(std.ux* _Al)
    {
    }

    internal static unsafe void grn(std.uy* _Al)
    {
    }

    internal static unsafe void grq(std.uz* _Al)
    {
    }

    internal static unsafe TConcurrentSearchResult* grs(std.qt* _Al, ulong _Count)
    {
        if (_Count > 230584300921369395ul)
        {
            equ();
        }

        ulong count = _Count * 80;

        // The 4096-byte boundary is inclusive, so a request of exactly 4096 bytes takes the ewu
        // branch.
        if (count >= 4096ul)
        {
            return (TConcurrentSearchResult*)(ewu(count));
        }
        else if (count != 0)
        {
            return (TConcurrentSearchResult*)(@new(count));
        }
        else
        {
            return null;
        }
    }

    internal static unsafe TMetaDataMOSXMLValueFilter* grt(std.qu* _Al, ulong _Count)
    {
        if (_Count > 576460752303423487ul)
        {
            equ();
        }

        ulong count = _Count * 32;

        if (count >= 4096ul)
        {
            return (TMetaDataMOSXMLValueFilter*)(ewu(count));
        }
        else if (count != 0)
        {
            return (TMetaDataMOSXMLValueFilter*)(@new(count));
        }
        else
        {
            return null;
        }
    }

    internal static unsafe TElleviaPlcNotification** gru(std.qv* _Al, ulong _Count)
    {
        if (_Count > 2305843009213693951ul)
        {
            equ();
        }

        ulong count = _Count * 8;

        if (count >= 4096ul)
        {
            return (TElleviaPlcNotification**)(ewu(count));
        }
        else if (count != 0)
        {
            return (TElleviaPlcNotification**)(@new(count));
        }
        else
        {
            return null;
        }
    }

    internal static unsafe TElleviaMediaChannelState* grv(std.qw* _Al, ulong _Count)
    {
        if (_Count > 384307168202282325ul)
        {
            equ();
        }

        ulong count = _Count * 48;

        if (count >= 4096ul)
        {
            return (TElleviaMediaChannelState*)(ewu(count));
        }
        else if (count != 0)
        {
            return (TElleviaMediaChannelState*)(@new(count));
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// TDbeGTectFailoverHostState uses the same 32-byte size and count limit as grt.
    /// </summary>
    internal static unsafe TDbeGTectFailoverHostState* grw(std.qx* _Al, ulong _Count)
    {
        if (_Count > 576460752303423487ul)
        {
            equ();
        }

        ulong count = _Count * 32;

        if (count >= 4096ul)
        {
            return (TDbeGTectFailoverHostState*)(ewu(count));
        }
        else if (count != 0)
        {
            return (TDbeGTectFailoverHostState*)(@new(count));
        }
        else
        {
            return null;
        }
    }

    internal static unsafe TTemplateCommand* grx(std.qy* _Al, ulong _Count)
    {
        if (_Count > 329406144173384850ul)
        {
            equ();
        }

        ulong count = _Count * 56;

        if (count >= 4096ul)
        {
            return (TTemplateCommand*)(ewu(count));
        }
        else if (count != 0)
        {
            return (TTemplateCommand*)(@new(count));
        }
        else
        {
            return null;
        }
    }

    internal static unsafe TElleviaRegistry** gry(std.qz* _Al, ulong _Count)
    {
        if (_Count > 2305843009213693951ul)
        {
            equ();
        }

        ulong count = _Count * 8;

        if (count >= 4096ul)
        {
            return (TElleviaRegistry**)(ewu(count));
        }
        else if (count != 0)
        {
            return (TElleviaRegistry**)(@new(count));
        }
        else
        {
            return null;
        }
    }

    internal static unsafe TDbeRingBufferStatistics* grz(std.ra* _Al, ulong _Count)
    {
        if (_Count > 768614336404564650ul)
        {
            equ();
        }

        ulong count = _Count * 24;

        if (count >= 4096ul)
        {
            return (TDbeRingBufferStatistics*)(ewu(count));
        }
        else if (count != 0)
        {
            return (TDbeRingBufferStatistics*)(@new(count));
        }
        else
        {
            return null;
        }
    }

    internal static unsafe _GUID* gsa(std.rc* _Al, ulong _Count)
    {
        if (_Count > 1152921504606846975ul)
        {
            equ();
        }

        ulong count = _Count * 16;

        if (count >= 4096ul)
        {
            return (_GUID*)(ewu(count));
        }
        else if (count != 0)
        {
            return (_GUID*)(@new(count));
        }
        else
        {
            return null;
        }
    }

    internal static unsafe char** gsb(std.rd* _Al, ulong _Count)
    {
        if (_Count > 2305843009213693951ul)
        {
            equ();
        }

        ulong count = _Count * 8;

        if (count >= 4096ul)
        {
            return (char**)(ewu(count));
        }
        else if (count != 0)
        {
            return (char**)(@new(count));
        }
        else
        {
            return null;
        }
    }

    internal static unsafe TElleviaServerVolumeInfo* gsc(std.rf* _Al, ulong _Count)
    {
        if (_Count > 4980222482103010ul)
        {
            equ();
        }

        ulong count = _Count * 3704;

        if (count >= 4096ul)
        {
            return (TElleviaServerVolumeInfo*)(ewu(count));
        }
        else if (count != 0)
        {
            return (TElleviaServerVolumeInfo*)(@new(count));
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Byte buffers need no size multiplication, so the count goes straight to the size routing
    /// with no overflow guard.
    /// </summary>
    internal static unsafe byte* gsd(std.qo* _Al, ulong _Count)
    {
        if (_Count >= 4096ul)
        {
            return (byte*)(ewu(_Count));
        }
        else if (_Count != 0)
        {
            return (byte*)(@new(_Count));
        }
        else
        {
            return null;
        }
    }

    internal static unsafe TMetaDataMOSXMLValueFilter* gse(TMetaDataMOSXMLValueFilter* _Val) => _Val;

    internal static unsafe TMetaDataMOSXMLValueFilter* gsf(TMetaDataMOSXMLValueFilter* _Arg)
    {
        return _Arg;
    }

    internal static unsafe TMetaDataMOSXMLValueFilter* gsh(TMetaDataMOSXMLValueFilter** _Val) => (TMetaDataMOSXMLValueFilter*)(*(long*)_Val);

    /// <summary>
    /// Clears the first 8 bytes of the object at _Ptr, leaving a zero pointer value in that field.
    /// </summary>
    internal static unsafe void gsj(std.op* _Al, std.om* _Ptr)
    {
        *(long*)_Ptr = 0;
    }

    internal static unsafe TVCADataInW* gsk(TVCADataInW* _Ptr) => _Ptr;

    internal static unsafe TVCADataInW* gsl(TVCADataInW* _Arg)
    {
        return _Arg;
    }

    internal static unsafe TTemplateCommand* gsn(TTemplateCommand* _Val) => _Val;

    internal static unsafe TTemplateCommand* gsp(TTemplateCommand** _Val) => (TTemplateCommand*)(*(long*)_Val);

    internal static unsafe _GUID* gss(_GUID* _Val) => _Val;

    internal static unsafe _GUID* gst(_GUID* _Arg)
    {
        return _Arg;
    }

    internal static unsafe _GUID* gsv(_GUID** _Val) => (_GUID*)(*(long*)_Val);

    internal static unsafe char** gsx(char** _Val) => _Val;

    internal static unsafe char** gsz(char*** _Val) => (char**)(*(long*)_Val);

    /// <summary>
    /// Passes the object at _Ptr to eth; that call is the method's whole effect.
    /// </summary>
    internal static unsafe void gtc(std.pn* _Al, std.ej* _Ptr)
    {
        eth(_Ptr);
    }

    internal static unsafe long* gte(long* _Val) => _Val;

    /// <summary>
    /// gtk and gtl perform the same 8-byte read, as do the neighbouring pairs for PLC
    /// notifications, failover host states, media channel states and volume infos.
    /// </summary>
    internal static unsafe TElleviaRegistry** gtk(TElleviaRegistry*** _Val) => (TElleviaRegistry**)(*(long*)_Val);

    internal static unsafe TElleviaRegistry** gtl(TElleviaRegistry*** _Val) => (TElleviaRegistry**)(*(long*)_Val);

    internal static unsafe TElleviaPlcNotification** gtp(TElleviaPlcNotification*** _Val) => (TElleviaPlcNotification**)(*(long*)_Val);

    internal static unsafe TElleviaPlcNotification** gtq(TElleviaPlcNotification*** _Val) => (TElleviaPlcNotification**)(*(long*)_Val);

    internal static unsafe uint* gtt(uint** _Val) => (uint*)(*(long*)_Val);

    internal static unsafe long* gtw(long** _Val) => (long*)(*(long*)_Val);

    internal static unsafe TDbeGTectFailoverHostState* gtz(TDbeGTectFailoverHostState** _Val) => (TDbeGTectFailoverHostState*)(*(long*)_Val);

    internal static unsafe TDbeGTectFailoverHostState* gua(TDbeGTectFailoverHostState** _Val) => (TDbeGTectFailoverHostState*)(*(long*)_Val);

    internal static unsafe TElleviaMediaChannelState* gud(TElleviaMediaChannelState** _Val) => (TElleviaMediaChannelState*)(*(long*)_Val);

    internal static unsafe TElleviaMediaChannelState* gue(TElleviaMediaChannelState** _Val) => (TElleviaMediaChannelState*)(*(long*)_Val);

    internal static unsafe TElleviaServerVolumeInfo* gui(TElleviaServerVolumeInfo** _Val) => (TElleviaServerVolumeInfo*)(*(long*)_Val);

    internal static unsafe TElleviaServerVolumeInfo* guj(TElleviaServerVolumeInfo** _Val) => (TElleviaServerVolumeInfo*)(*(long*)_Val);

    internal static unsafe byte* guk(byte** _Val) => (byte*)(*(long*)_Val);

    internal static unsafe byte* gul(byte* _Val) => _Val;

    internal static unsafe byte* gum(byte* _Arg)
    {
        return _Arg;
    }

    internal static unsafe PluginSettingsResolution* gup(PluginSettingsResolution* _Arg)
    {
        return _Arg;
    }

    internal static unsafe TConcurrentSearchResult** gur(TConcurrentSearchResult** _Arg)
    {
        return _Arg;
    }

    internal static unsafe TConcurrentSearchResult* gut(TConcurrentSearchResult* _Arg)
    {
        return _Arg;
    }

    internal static unsafe TElleviaPlcNotification** guv(TElleviaPlcNotification** _Val) => _Val;

    internal static unsafe TElleviaPlcNotification** guw(TElleviaPlcNotification** _Arg)
    {
        return _Arg;
    }

    internal static unsafe TElleviaMediaChannelState* guz(TElleviaMediaChannelState* _Val) => _Val;

    internal static unsafe TElleviaMediaChannelState* gva(TElleviaMediaChannelState* _Arg)
    {
        return _Arg;
    }

    internal static unsafe TDbeGTectFailoverHostState* gvd(TDbeGTectFailoverHostState* _Val) => _Val;

    internal static unsafe TDbeGTectFailoverHostState* gve(TDbeGTectFailoverHostState* _Arg)
    {
        return _Arg;
    }

    internal static unsafe TElleviaRegistry** gvh(TElleviaRegistry** _Val) => _Val;

    internal static unsafe TElleviaRegistry** gvi(TElleviaRegistry** _Arg)
    {
        return _Arg;
    }

    internal static unsafe TDbeRingBufferStatistics** gvl(TDbeRingBufferStatistics** _Arg)
    {
        return _Arg;
    }

    internal static unsafe TDbeRingBufferStatistics* gvn(TDbeRingBufferStatistics* _Arg)
    {
        return _Arg;
    }

    internal static unsafe TElleviaServerVolumeInfo* gvp(TElleviaServerVolumeInfo* _Val) => _Val;

    internal static unsafe TElleviaServerVolumeInfo* gvq(TElleviaServerVolumeInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe uint* gvt(uint* _Val) => _Val;

    internal static unsafe uint* gvu(uint* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Computes the byte count at 48 per element, the same product grv allocates; at the limit,
    /// 384307168202282325 × 48 = 18446744073709551600.
    /// </summary>
    internal static ulong gvx(ulong _Count)
    {
        if (_Count > 384307168202282325ul)
        {
            equ();
        }

        return _Count * 48;
    }

    /// <summary>
    /// Computes the same 80-bytes-per-element product that grs allocates.
    /// </summary>
    internal static ulong gvy(ulong _Count)
    {
        if (_Count > 230584300921369395ul)
        {
            equ();
        }

        return _Count * 80;
    }

    /// <summary>
    /// Uses 56 bytes per element, matching grx.
    /// </summary>
    internal static ulong gvz(ulong _Count)
    {
        if (_Count > 329406144173384850ul)
        {
            equ();
        }

        return _Count * 56;
    }

    /// <summary>
    /// Uses 16 bytes per element, matching gsa.
    /// </summary>
    internal static ulong gwa(ulong _Count)
    {
        if (_Count > 1152921504606846975ul)
        {
            equ();
        }

        return _Count * 16;
    }

    /// <summary>
    /// Uses 3704 bytes per element, matching gsc; a count of 5 yields 18520 bytes.
    /// </summary>
    internal static ulong gwb(ulong _Count)
    {
        if (_Count > 4980222482103010ul)
        {
            equ();
        }

        return _Count * 3704;
    }

    internal static unsafe TMetaDataMOSXMLValueFilter* gwc(TMetaDataMOSXMLValueFilter* _Arg) => _Arg;

    /// <summary>
    /// Zeroes the first 8 bytes and returns the same pointer, so the call can be used inside an
    /// initializing expression.
    /// </summary>
    internal static unsafe std.om* gwe(std.om* _Proxy)
    {
        *(long*)_Proxy = 0;
        return _Proxy;
    }

    internal static unsafe _GUID* gwf(_GUID* _Arg) => _Arg;

    internal static unsafe long* gwh(long* _Arg) => _Arg;

    internal static unsafe void gwi(std.ps* _Al, long* _Ptr, long* _Val)
    {
        *_Ptr = *_Val;
    }

    internal static unsafe byte* gwj(byte* _Arg) => _Arg;

    internal static unsafe void gwk(std.qo* _Al, byte* _Ptr, byte* _Val)
    {
        *_Ptr = *_Val;
    }

    internal static unsafe TConcurrentSearchResult* gwl(TConcurrentSearchResult* _Arg) => _Arg;

    internal static unsafe void gwm(std.qt* _Al, TConcurrentSearchResult* _Ptr, TConcurrentSearchResult* _Val)
    {
        gqg(_Ptr, _Val);
    }

    internal static unsafe TConcurrentSearchResult* gwn(TConcurrentSearchResult* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Unlike gwm, which hands the element to gqg, this overload hands it to kbl.
    /// </summary>
    internal static unsafe void gwo(std.qt* _Al, TConcurrentSearchResult* _Ptr, TConcurrentSearchResult* _Val)
    {
        kbl(_Ptr, _Val);
    }

    internal static unsafe TElleviaPlcNotification** gwp(TElleviaPlcNotification** _Arg) => _Arg;

    internal static unsafe void gwq(std.qv* _Al, TElleviaPlcNotification** _Ptr, TElleviaPlcNotification** _Val)
    {
        *(long*)_Ptr = *(long*)_Val;
    }

    internal static unsafe TElleviaMediaChannelState* gwr(TElleviaMediaChannelState* _Arg) => _Arg;

    internal static unsafe TDbeGTectFailoverHostState* gwt(TDbeGTectFailoverHostState* _Arg) => _Arg;

    internal static unsafe TElleviaRegistry** gwv(TElleviaRegistry** _Arg) => _Arg;

    internal static unsafe void gww(std.qz* _Al, TElleviaRegistry** _Ptr, TElleviaRegistry** _Val)
    {
        *(long*)_Ptr = *(long*)_Val;
    }

    internal static unsafe TDbeRingBufferStatistics* gwx(TDbeRingBufferStatistics* _Arg) => _Arg;

    internal static unsafe void gwy(std.ra* _Al, TDbeRingBufferStatistics* _Ptr, TDbeRingBufferStatistics* _Val)
    {
        gqh(_Ptr, _Val);
    }

    internal static unsafe TDbeRingBufferStatistics* gwz(TDbeRingBufferStatistics* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void gxa(std.ra* _Al, TDbeRingBufferStatistics* _Ptr, TDbeRingBufferStatistics* _Val)
    {
        kbm(_Ptr, _Val);
    }

    internal static unsafe TElleviaServerVolumeInfo* gxb(TElleviaServerVolumeInfo* _Arg) => _Arg;

    internal static unsafe uint* gxd(uint* _Arg) => _Arg;

    internal static unsafe void gxe(std.pr* _Al, uint* _Ptr, uint* _Val)
    {
        *(int*)_Ptr = *(int*)_Val;
    }

    /// <summary>
    /// Zeroes the first 8-byte field of the object at _This and returns it; the tag parameter only
    /// selects this overload.
    /// </summary>
    internal static unsafe std.ty* gxf(std.ty* _This, std._Zero_then_variadic_args_t _Tag)
    {
        *(long*)_This = 0;
        return _This;
    }

    /// <summary>
    /// Placement form of new: returns the caller-supplied _Where without allocating anything.
    /// </summary>
    internal static unsafe void* @new(ulong _Size, void* _Where, o.__clr_placement_new_t _Tag)
    {
        return _Where;
    }

    /// <summary>
    /// Matching placement delete with an empty body, so storage placed at _Where is never released
    /// here.
    /// </summary>
    internal static unsafe void delete(void* _Ptr, void* _Where, o.__clr_placement_new_t _Tag)
    {
    }

    /// <summary>
    /// Assigns _Right to _Left in two steps, first etq on _Left and then etr from _Right, and
    /// returns _Left so assignments can chain. When both pointers name the same object it returns
    /// at once, so neither step runs against an object that is its own source.
    /// </summary>
    internal static unsafe std.ej* gxg(std.ej* _Left, std.ej* _Right)
    {
        if (_Left == _Right)
        {
            return _Left;
        }

        etq(_Left);
        etr(_Left, _Right);
        return _Left;
    }

    /// <summary>
    /// Same guarded two-step assignment for std.eb, using etx and then ety.
    /// </summary>
    internal static unsafe std.eb* gxh(std.eb* _Left, std.eb* _Right)
    {
        if (_Left == _Right)
        {
            return _Left;
        }

        etx(_Left);
        ety(_Left, _Right);
        return _Left;
    }

    internal static unsafe std.ej* gxi(std.ej* _Val) => _Val;

    internal static unsafe void gxj(std.gv* _Left, std.gv* _Right)
    {
    }

    internal static unsafe std.eb* gxk(std.eb* _Val) => _Val;

    internal static unsafe void gxl(std.gx* _Left, std.gx* _Right)
    {
    }

    /// <summary>
    /// Passes the address of gxn to _atexit_m, registering it to run during exit-time cleanup.
    /// </summary>
    internal static unsafe void gxm()
    {
        _atexit_m((delegate*<void>)(&gxn));
    }

    /// <summary>
    /// Returns the address of byte _Pos in a buffer whose start pointer sits in the container's
    /// first 8 bytes. With the start at address 1000 and _Pos 5, the result is 1005. _Pos must lie
    /// inside the buffer, because the sum is returned as is.
    /// </summary>
    internal static unsafe byte* gxu(std.ny* _Container, ulong _Pos)
    {
        return (byte*)(*(long*)_Container + (long)_Pos);
    }

    internal static unsafe byte* gxx(byte** _It) => (byte*)(*(long*)_It);

    internal static unsafe void gxy(byte** _First, byte** _Last)
    {
    }

    internal static unsafe byte** gyd(byte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe byte* gyf(byte** _It) => (byte*)(*(long*)_It);

    internal static unsafe byte* gyh(byte* _First, ulong _Count, byte* _Dest)
    {
        return gyg(_First, _Count, _Dest);
    }

    internal static unsafe byte* gyk(byte** _Val) => (byte*)(*(long*)_Val);

    /// <summary>
    /// Second placement pair; it mirrors the first and differs only in the tag type that selects
    /// it.
    /// </summary>
    internal static unsafe void* @new(ulong _Size, void* _Where, c.__clr_placement_new_t _Tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* _Ptr, void* _Where, c.__clr_placement_new_t _Tag)
    {
    }

    /// <summary>
    /// Forwards the wide string and its length to gyl with the fixed leading arguments 0 and 0x200;
    /// the result is written into AnsiResult.
    /// </summary>
    internal static unsafe void gym(std.eb* AnsiResult, char* WideString, int WideStringLength)
    {
        gyl(AnsiResult, 0, 0x200, WideString, WideStringLength);
    }

    internal static unsafe void gyv(ushort** _First, ushort** _Last)
    {
    }

    internal static unsafe std.eb* gyw(std.eb* _Arg) => _Arg;

    internal static unsafe TElleviaRecordingTask* gza(TElleviaRecordingTask* _Ptr) => _Ptr;

    internal static unsafe TElleviaMediaTask* gzb(TElleviaMediaTask* _Ptr) => _Ptr;

    internal static unsafe TProfileH264* gzc(TProfileH264* _Ptr) => _Ptr;

    internal static unsafe TProfileGscMpeg* gzd(TProfileGscMpeg* _Ptr) => _Ptr;

    internal static unsafe TProfilePlugin* gze(TProfilePlugin* _Ptr) => _Ptr;

    internal static unsafe TProfileAudio* gzf(TProfileAudio* _Ptr) => _Ptr;

    /// <summary>
    /// Reinterprets the variant value's address as a TGLibDateTime without offsetting it, so the
    /// date-time is read from the start of the variant's storage.
    /// </summary>
    internal static unsafe TGLibDateTime* gzg(TElleviaRegVariantValue* _Ptr) => (TGLibDateTime*)(_Ptr);

    /// <summary>
    /// Registers gzj with _atexit_m in the same way gxm registers gxn.
    /// </summary>
    internal static unsafe void gzi()
    {
        _atexit_m((delegate*<void>)(&gzj));
    }

    /// <summary>
    /// Releases the registry handle passed as an untyped pointer. The Boolean result of
    /// ElleviaRegistry_Destroy is not returned to the caller.
    /// </summary>
    internal static unsafe void gzp(void* Ptr)
    {
        // The untyped pointer is cast to the registry type with no check, so Ptr must point to a
        // registry object.
        ElleviaRegistry_Destroy((TElleviaRegistry*)(Ptr));
    }
}
