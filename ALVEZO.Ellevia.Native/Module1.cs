internal partial class Module1
{
    /// <summary>
    /// Placement form. It ignores both size and the placement tag and returns the caller's address
    /// unchanged. Construction therefore happens in storage the caller already holds, and nothing
    /// is allocated.
    /// </summary>
    internal unsafe static void* @new(ulong size, void* where, u.__clr_placement_new_t placement)
    {
        return where;
    }

    internal unsafe static void delete(void* pointer, void* where, u.__clr_placement_new_t placement)
    {
    }

    /// <summary>
    /// Same as the tagged placement overload without the tag: the result is where, whatever size
    /// is.
    /// </summary>
    internal unsafe static void* @new(ulong size, void* where)
    {
        return where;
    }

    /// <summary>
    /// Passes the exception_ptr's address on to __ExceptionPtrDestroy as an untyped pointer, with
    /// no other work.
    /// </summary>
    internal unsafe static void DestroyExceptionPtr(std.exception_ptr* self)
    {
        __ExceptionPtrDestroy((void*)self);
    }

    internal static long GetMaxLong()
    {
        return long.MaxValue;
    }

    internal unsafe static void* AllocateBytes(ulong bytes)
    {
        return Module1.@new(bytes);
    }

    internal unsafe static void OrphanAll(std._Container_base0* self)
    {
    }

    internal unsafe static void AllocProxy(std._Container_base0* self, std._Fake_allocator* allocator)
    {
    }

    /// <summary>
    /// Copies the first 8 bytes of right into self, which is one pointer-sized slot, and returns
    /// self so assignments can chain. No other bytes of either object are touched.
    /// </summary>
    internal unsafe static std._Iterator_base12* AssignIterator(std._Iterator_base12* self, std._Iterator_base12* right)
    {
        *(long*)self = *(long*)right;
        return self;
    }

    internal unsafe static std._Fake_proxy_ptr_impl* ConstructFakeProxy(std._Fake_proxy_ptr_impl* self, std._Fake_allocator* allocator, std._Container_base0* container)
    {
        return self;
    }

    internal unsafe static void ReleaseFakeProxy(std._Fake_proxy_ptr_impl* self)
    {
    }

    /// <summary>
    /// Zero is the failure value here. Only then is functionName passed to axu; any non-zero result
    /// returns without doing anything.
    /// </summary>
    internal unsafe static void RaiseOnFailure(int result, sbyte* functionName)
    {
        if (result == 0)
        {
            Module1.axu(functionName);
        }
    }

    /// <summary>
    /// Reinterprets self as a GLib.GLibException pointer and hands it to ajw; no other step is
    /// taken.
    /// </summary>
    internal unsafe static void DestroyDateTimeError(GLib.EGLibDateTime* self)
    {
        Module1.ajw((GLib.GLibException*)self);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static GLib.TGLibTimeSpan* AssignTimeSpan(GLib.TGLibTimeSpan* self, GLib.TGLibTimeSpan* TimeSpan)
    {
        *(long*)self = *(long*)TimeSpan;
        // Copies 8 bytes from TimeSpan into self and returns self for chaining, like
        // AssignIterator.
        return self;
    }

    /// <summary>
    /// 60000 is the number of milliseconds in a minute, so a bias of -90 minutes gives -5400000.
    /// The product is an int, so it stays in range only while the bias is between -35791 and 35791
    /// minutes.
    /// </summary>
    internal static int BiasToMilliseconds(int BiasInMinutes)
    {
        return BiasInMinutes * 60000;
    }

    /// <summary>
    /// In gdtUniversalAutoFilled mode the milliseconds pass through unchanged. In every other mode
    /// the bias, converted at 60000 ms per minute, is added first. The adjusted value and the
    /// original bias both go to ake.
    /// </summary>
    internal unsafe static void SetDateTimeFromMilliseconds(GLib.TGLibDateTime* self, GLib.TGLibDateTimeMode DateTimeMode, long Milliseconds, short ATZBias)
    {
        long num;
        if (DateTimeMode == GLib.TGLibDateTimeMode.gdtUniversalAutoFilled)
        {
            num = Milliseconds;
        }
        else
        {
            // ATZBias is widened to int before the multiply. Even 32767 * 60000 = 1966020000 fits
            // in int, so the product cannot wrap before it is widened to long. Example: bias 60
            // with 500 ms gives 3600500.
            num = ATZBias * 60000 + Milliseconds;
        }

        Module1.ake(self, num, ATZBias);
    }

    internal unsafe static long GetMilliseconds(GLib.TGLibDateTime* self)
    {
        // Keeps only the low 48 bits of the stored 8-byte value, because 281474976710655 is 2^48 -
        // 1, and drops the top 16 bits. For example, 0x0001000000000005 reads as 5.
        return *(long*)self & 281474976710655L;
    }

    internal unsafe static GLib.TGLibDateTime* InitDateTime(GLib.TGLibDateTime* self)
    {
        *(long*)self = 0;
        // Zeroes the same 8-byte word that GetMilliseconds masks, so a freshly initialised value
        // reports 0 ms.
        return self;
    }

    internal unsafe static GLib.TGLibDateTime* InitDateTime(GLib.TGLibDateTime* self, GLib.TGLibDateTimeMode DateTimeMode, _FILETIME* FileTime, short ATZBias)
    {
        long num;
        // A FILETIME counts 100-nanosecond ticks. Adding 5000 before dividing by 10000 rounds to
        // the nearest millisecond instead of truncating. Example: 15000 ticks become 20000 / 10000
        // = 2 ms, while 14999 ticks become 1 ms.
        long num2 = (*(long*)FileTime + 5000L) / 10000L;
        if (DateTimeMode == GLib.TGLibDateTimeMode.gdtUniversalAutoFilled)
        {
            num = num2;
        }
        else
        {
            // Outside gdtUniversalAutoFilled the bias is added in milliseconds, as in
            // SetDateTimeFromMilliseconds. For example, bias -120 with 2 ms gives -7200000 + 2 =
            // -7199998.
            num = ATZBias * 60000 + num2;
        }

        Module1.ake(self, num, ATZBias);
        return self;
    }

    /// <summary>
    /// Performs the same rounding and bias steps as the FILETIME InitDateTime overload, but on an
    /// existing value and with no return. The two bodies are identical, so changing one alone would
    /// make the two paths disagree.
    /// </summary>
    internal unsafe static void SetDateTimeFromFileTime(GLib.TGLibDateTime* self, GLib.TGLibDateTimeMode DateTimeMode, _FILETIME* FileTime, short ATZBias)
    {
        long num;
        long num2 = (*(long*)FileTime + 5000L) / 10000L;
        if (DateTimeMode == GLib.TGLibDateTimeMode.gdtUniversalAutoFilled)
        {
            num = num2;
        }
        else
        {
            num = ATZBias * 60000 + num2;
        }

        Module1.ake(self, num, ATZBias);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static GLib.TGLibTimer* AssignTimer(GLib.TGLibTimer* self, GLib.TGLibTimer* Other)
    {
        *(long*)self = *(long*)Other;
        // Copies the 8-byte value from Other into self and returns self, the same single-word copy
        // as AssignTimeSpan.
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static GLib.CComBSTR* InitBstr(GLib.CComBSTR* self, GLib.CComBSTR* source)
    {
        char* result;
        // The BSTR pointer is read from self's first slot. Its byte length comes from
        // SysStringByteLen, so embedded null characters are copied as well.
        ulong num = (ulong)(*(long*)source);
        if (num != 0UL)
        {
            result = SysAllocStringByteLen(*(long*)source, SysStringByteLen(num));
        }
        else
        {
            // A null source still produces a newly allocated zero-length BSTR rather than a null
            // pointer. This differs from the char* InitBstr overload, which leaves self null for
            // null input.
            result = SysAllocStringByteLen(0L, 0U);
        }
        *(char**)self = result;
        return self;
    }

    /// <summary>
    /// Returns a new BSTR copy of self's string, following the same rules as the copying InitBstr.
    /// Self keeps its own string, and the caller owns the returned one.
    /// </summary>
    internal unsafe static char* CopyBstr(GLib.CComBSTR* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0UL)
        {
            return SysAllocStringByteLen(*(long*)self, SysStringByteLen(num));
        }

        return SysAllocStringByteLen(0L, 0U);
    }

    internal unsafe static void SetActionProperty(GngPLC.CGngAction* self, char* Key, char* Value)
    {
        // Forwards the three pointers unchanged to GngAct_SetProperty; Key and Value are not
        // checked or copied here.
        GngAct_SetProperty(self, Key, Value);
    }

    /// <summary>
    /// ToFileTime yields UTC ticks since the FILETIME epoch, which are rounded to milliseconds as
    /// the FILETIME overloads do. Unlike those overloads, no mode is taken and the bias is not
    /// added to the milliseconds; the two values go to ake separately.
    /// </summary>
    internal unsafe static GLib.TGLibDateTime* InitDateTimeFromOffset(GLib.TGLibDateTime* self, System.DateTimeOffset v)
    {
        short num;
        long num2 = v.ToFileTime();
        System.TimeSpan timeSpan = v.Offset;
        // The bias is the negated offset, so +02:00 (120 minutes) becomes -120. Convert.ToInt16
        // rounds a fractional minute count to the nearest integer, with ties going to the even
        // value, before the sign flip.
        num = ((short)(-System.Convert.ToInt16(timeSpan.TotalMinutes)));
        Module1.ake(self, (num2 + 5000L) / 10000L, num);
        return self;
    }

    internal unsafe static ALVEZO.Ellevia.Wrapper.Shared.StringToAnsiChar* InitAnsiString(ALVEZO.Ellevia.Wrapper.Shared.StringToAnsiChar* self, string s)
    {
        // StringToHGlobalAnsi allocates unmanaged memory holding an ANSI copy of s, and its
        // address goes into self's first slot. That memory stays allocated until FreeAnsiString
        // runs, and a null s stores a null address.
        System.IntPtr intPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(s);
        *(void**)self = intPtr.ToPointer();
        return self;
    }

    internal unsafe static void FreeAnsiString(ALVEZO.Ellevia.Wrapper.Shared.StringToAnsiChar* self)
    {
        // Rebuilds the IntPtr from the stored address and releases it with FreeHGlobal, the
        // counterpart of the StringToHGlobalAnsi call in InitAnsiString.
        System.IntPtr intPtr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.Marshal.FreeHGlobal(intPtr);
    }

    internal unsafe static sbyte* GetAnsiString(ALVEZO.Ellevia.Wrapper.Shared.StringToAnsiChar* self)
    {
        // Returns the stored address without copying. The characters are only valid between
        // InitAnsiString and FreeAnsiString.
        return *(sbyte**)self;
    }

    internal static int PassValue(int v)
    {
        return v;
    }

    internal static long PassValue(long v)
    {
        return v;
    }

    /// <summary>
    /// The U1 attributes make the bool cross native boundaries as a single byte, both as argument
    /// and as result. The value itself is returned unchanged, like the other PassValue overloads.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool PassValue([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    bool v)
    {
        return v;
    }

    internal static double PassValue(double v)
    {
        return v;
    }

    internal static int ReadValue(int v)
    {
        return v;
    }

    /// <summary>
    /// A null pointer reads as 0 and is never dereferenced. The by-value overloads, by contrast,
    /// simply return their argument.
    /// </summary>
    internal unsafe static int ReadValue(int* value)
    {
        if (value != null)
        {
            return *value;
        }

        return 0;
    }

    internal static long ReadValue(long v)
    {
        return v;
    }

    internal unsafe static long ReadValue(long* value)
    {
        if (value != null)
        {
            return *value;
        }

        return 0L;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ReadValue([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    bool v)
    {
        return v;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ReadValue(bool* value)
    {
        // Reads the flag as a raw byte, so any non-zero byte written by native code, not just 1,
        // reads as true. A null pointer gives false.
        if (value != null)
        {
            return *(byte*)value != 0;
        }

        return false;
    }

    internal static double ReadValue(double v)
    {
        return v;
    }

    internal unsafe static double ReadValue(double* value)
    {
        if (value != null)
        {
            return *value;
        }

        return 0;
    }

    internal unsafe static GngPLC.TPlcVideoResultData* VideoResultAt(std.dx* self, ulong position)
    {
        // Computes base + position * 24, where base is the address in self's first 8 bytes. 24 is
        // the same element stride AllocateVideoResults and VideoResultBytes multiply by. Example:
        // position 3 gives base + 72. Position is not compared with any size here.
        return (GngPLC.TPlcVideoResultData*)((long)(position * 24UL) + *(long*)self);
    }

    internal unsafe static GngPLC.TPlcVideoResultData* VideoResultData(std.dx* self)
    {
        // Returns the base address that VideoResultAt adds its offsets to.
        return *(GngPLC.TPlcVideoResultData**)self;
    }

    internal unsafe static void DestroyVideoResults(std.dx* self)
    {
        // Passes self on to ama with no other step.
        Module1.ama(self);
    }

    internal unsafe static std.dy* InitVideoAllocator(std.dy* self)
    {
        return self;
    }

    internal unsafe static void DestroyWideStringValue(std.ee* self)
    {
    }

    internal unsafe static void DestroyAnsiStringValue(std.ef* self)
    {
    }

    internal unsafe static void DestroyWideStringData(std.ei* self)
    {
    }

    internal unsafe static void DestroyAnsiStringData(std.ej* self)
    {
    }

    internal unsafe static std.ek* GetWideAllocator(std.ct* self)
    {
        return (std.ek*)self;
    }

    internal unsafe static std.ek* GetWideAllocatorConst(std.ct* self)
    {
        return (std.ek*)self;
    }

    internal unsafe static void DestroyWideBuffer(std.ei._Bxty* self)
    {
    }

    internal unsafe static std.ek* CopyWideAllocator(std.ek* self, std.ek* allocator)
    {
        return self;
    }

    internal unsafe static std.em* GetAnsiAllocator(std.dv* self)
    {
        return (std.em*)self;
    }

    internal unsafe static std.em* GetAnsiAllocatorConst(std.dv* self)
    {
        return (std.em*)self;
    }

    internal unsafe static void DestroyAnsiBuffer(std.ej._Bxty* self)
    {
    }

    internal unsafe static std.em* CopyAnsiAllocator(std.em* self, std.em* allocator)
    {
        return self;
    }

    internal unsafe static void AssignAnsiChar(sbyte* left, sbyte* right)
    {
        *left = *right;
    }

    internal unsafe static sbyte* MoveAnsiChars(sbyte* first1, sbyte* first2, ulong count)
    {
        Module1.memmove(first1, first2, count);
        return first1;
    }

    internal unsafe static void AssignWideChar(char* left, char* right)
    {
        *(short*)left = *(short*)right;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.ek* AssignWideAllocator(std.ek* self, std.ek* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.em* AssignAnsiAllocator(std.em* self, std.em* other)
    {
        return self;
    }

    internal unsafe static std.dy* GetVideoAllocator(std.dx* self)
    {
        return (std.dy*)self;
    }

    /// <summary>
    /// Compares the pointed-to values as unsigned 64-bit numbers and returns one of the two
    /// pointers, not a value. On a tie the left pointer wins.
    /// </summary>
    internal unsafe static ulong* MaxOf(ulong* left, ulong* right)
    {
        ulong* result;
        if ((ulong)(*(long*)left) >= (ulong)(*(long*)right))
        {
            result = left;
        }
        else
        {
            result = right;
        }

        return result;
    }

    internal unsafe static std.ek* GetWideValueAllocator(std.ee* self)
    {
        return (std.ek*)self;
    }

    internal unsafe static std.ek* GetWideValueAllocatorConst(std.ee* self)
    {
        return (std.ek*)self;
    }

    internal unsafe static void InitWideBuffer(std.ei._Bxty* self)
    {
    }

    internal unsafe static std.em* GetAnsiValueAllocator(std.ef* self)
    {
        return (std.em*)self;
    }

    internal unsafe static std.em* GetAnsiValueAllocatorConst(std.ef* self)
    {
        return (std.em*)self;
    }

    internal unsafe static void InitAnsiBuffer(std.ej._Bxty* self)
    {
    }

    internal unsafe static void InitAnsiStringData(std.ej* self)
    {
    }

    internal unsafe static std.dy* GetVideoBufferAllocator(std.ew* self)
    {
        return (std.dy*)self;
    }

    internal unsafe static GngPLC.TPlcVideoResultData* DerefVideoIterator(GngPLC.TPlcVideoResultData** iterator)
    {
        return *iterator;
    }

    internal unsafe static GngPLC.TPlcVideoResultData* ToVideoResultAddress(GngPLC.TPlcVideoResultData* pointer)
    {
        return pointer;
    }

    internal static ulong ConvertLength(ulong length)
    {
        return length;
    }

    internal unsafe static char* ToWideAddress(char* pointer)
    {
        return pointer;
    }

    internal unsafe static sbyte* ToAnsiAddress(sbyte* pointer)
    {
        return pointer;
    }

    internal unsafe static void DestroyWidePointer(char** pointer)
    {
    }

    internal unsafe static void DestroyAnsiPointer(sbyte** pointer)
    {
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.dy* InitVideoAllocator(std.dy* self, std.dy* other)
    {
        return self;
    }

    internal unsafe static void ReleaseVideoBuffer(std.ez* self)
    {
        // Reads the buffer address from self's first 8 bytes and calls ama only when it is
        // non-null, so an empty buffer causes no call.
        ulong buffer = (ulong)(*(long*)self);
        if (buffer != 0UL)
        {
            Module1.ama(buffer);
        }
    }

    internal unsafe static void ReserveVideoResults(std.dx* self, ulong newCapacity)
    {
        // Counts above 768614336404564650 are passed to aop before aoq is reached. That bound
        // times 24 is 18446744073709551600, the largest multiple of 24 that fits in 64 bits, so
        // any count not above it keeps count * 24 from overflowing.
        if (newCapacity > 768614336404564650UL)
        {
            Module1.aop();
        }

        Module1.aoq(self, newCapacity);
    }

    internal unsafe static ulong WideMaxSize(std.ct* self)
    {
        return 9223372036854775806UL;
    }

    internal unsafe static std.ek* AssignWideAllocator(std.ek* self)
    {
        return self;
    }

    internal unsafe static ulong AnsiMaxSize(std.dv* self)
    {
        return 9223372036854775807UL;
    }

    internal unsafe static std.em* AssignAnsiAllocator(std.em* self)
    {
        return self;
    }

    internal unsafe static ulong VideoMaxSize(std.dx* self)
    {
        // Returns the same fixed bound that ReserveVideoResults, AllocateVideoResults and
        // VideoResultBytes compare counts against; self is not read.
        return 768614336404564650UL;
    }

    internal unsafe static ulong WideAllocatorMaxSize(std.ek* allocator)
    {
        return 9223372036854775807UL;
    }

    internal unsafe static ulong AnsiAllocatorMaxSize(std.em* allocator)
    {
        // Returns ulong.MaxValue because AllocateAnsi uses the count itself as the byte size, one
        // byte per character, so no multiplication can overflow.
        return ulong.MaxValue;
    }

    internal unsafe static std.dy* GetVideoAllocatorConst(std.dx* self)
    {
        return (std.dy*)self;
    }

    internal unsafe static ulong VideoAllocatorMaxSize(std.dy* allocator)
    {
        return 768614336404564650UL;
    }

    internal unsafe static std.dy* GetVideoBufferAllocatorConst(std.ew* self)
    {
        return (std.dy*)self;
    }

    internal unsafe static void DestroyVideoRange(GngPLC.TPlcVideoResultData** first, GngPLC.TPlcVideoResultData** last)
    {
    }

    internal unsafe static GngPLC.TPlcVideoResultData** ForwardVideoPointer(GngPLC.TPlcVideoResultData** argument)
    {
        return argument;
    }

    internal unsafe static std.dy* ForwardVideoAllocator(std.dy* argument)
    {
        return argument;
    }

    internal unsafe static char* AllocateWideForCapacity(std.ek* allocator, ulong* capacity)
    {
        *(long*)capacity = *(long*)capacity + 1;
        ulong oldCapacity = (ulong)(*(long*)capacity);
        char* result = Module1.AllocateWide(allocator, oldCapacity);
        *(long*)capacity = *(long*)capacity + -1;
        return result;
    }

    internal unsafe static void ConstructWidePointer(char** target, char** source)
    {
        *(long*)target = *(long*)source;
    }

    internal unsafe static std.ek* ForwardWideAllocator(std.ek* argument)
    {
        return argument;
    }

    internal unsafe static sbyte* AllocateAnsiForCapacity(std.em* allocator, ulong* capacity)
    {
        *(long*)capacity = *(long*)capacity + 1;
        ulong oldCapacity = (ulong)(*(long*)capacity);
        void* result;
        if (oldCapacity >= 4096UL)
        {
            result = Module1.aqi(oldCapacity);
        }
        else if (oldCapacity != 0UL)
        {
            result = Module1.@new(oldCapacity);
        }
        else
        {
            result = null;
        }

        *(long*)capacity = *(long*)capacity + -1;
        return (sbyte*)result;
    }

    internal unsafe static void ConstructAnsiPointer(sbyte** target, sbyte** source)
    {
        *(long*)target = *(long*)source;
    }

    internal unsafe static std.em* ForwardAnsiAllocator(std.em* argument)
    {
        return argument;
    }

    internal unsafe static GngPLC.TPlcVideoResultData* UnfancyVideoResult(GngPLC.TPlcVideoResultData* pointer)
    {
        return pointer;
    }

    internal unsafe static char** ForwardWidePointer(char** value)
    {
        return value;
    }

    internal unsafe static sbyte** ForwardAnsiPointer(sbyte** value)
    {
        return value;
    }

    /// <summary>
    /// Returns left when *right &gt;= *left, so on a tie the left pointer is returned, as in MaxOf.
    /// Example: *left = *right = 5 returns left.
    /// </summary>
    internal unsafe static ulong* MinOf(ulong* left, ulong* right)
    {
        ulong* result;
        if ((ulong)(*(long*)right) >= (ulong)(*(long*)left))
        {
            result = left;
        }
        else
        {
            result = right;
        }

        return result;
    }

    internal unsafe static GngPLC.TPlcVideoResultData* AllocateVideoResultsAtLeast(std.dy* allocator, ulong* count)
    {
        // Reads *count and allocates exactly that many elements. *count is never updated, so the
        // caller gets no report of any extra room.
        return Module1.AllocateVideoResults(allocator, (ulong)(*(long*)count));
    }

    internal unsafe static GngPLC.TPlcVideoResultData* AllocateVideoResults(std.dy* allocator, ulong count)
    {
        if (count > 768614336404564650UL)
        {
            Module1.ajd();
        }

        ulong newSize = count * 24UL;
        void* result;
        if (newSize >= 4096UL)
        {
            result = Module1.aqi(newSize);
        }
        else if (newSize != 0UL)
        {
            result = Module1.@new(newSize);
        }
        else
        {
            result = null;
        }

        return (GngPLC.TPlcVideoResultData*)result;
    }

    internal unsafe static GngPLC.TPlcVideoResultData** MoveVideoPointer(GngPLC.TPlcVideoResultData** argument)
    {
        return argument;
    }

    internal unsafe static GngPLC.TPlcVideoResultData* UnfancyVideoIterator(GngPLC.TPlcVideoResultData** iterator)
    {
        return *iterator;
    }

    internal unsafe static char* AllocateWideAtLeast(std.ek* allocator, ulong* count)
    {
        // Allocates exactly *count wide characters through AllocateWide and leaves *count as it
        // was.
        return Module1.AllocateWide(allocator, (ulong)(*(long*)count));
    }

    internal unsafe static char** MoveWidePointer(char** argument)
    {
        return argument;
    }

    /// <summary>
    /// Allocates exactly *count bytes using the same 4096-byte split. A count of 0 returns null and
    /// *count is left unchanged.
    /// </summary>
    internal unsafe static sbyte* AllocateAnsiAtLeast(std.em* allocator, ulong* count)
    {
        ulong newSize = (ulong)(*(long*)count);
        void* result;
        if (newSize >= 4096UL)
        {
            result = Module1.aqi(newSize);
        }
        else if (newSize != 0UL)
        {
            result = Module1.@new(newSize);
        }
        else
        {
            result = null;
        }
        return (sbyte*)result;
    }

    internal unsafe static sbyte** MoveAnsiPointer(sbyte** argument)
    {
        return argument;
    }

    /// <summary>
    /// Gives the byte size for count video results at 24 bytes each, with the same ajd check as
    /// AllocateVideoResults. Example: 100 results give 2400 bytes.
    /// </summary>
    internal static ulong VideoResultBytes(ulong count)
    {
        if (count > 768614336404564650UL)
        {
            Module1.ajd();
        }

        return count * 24UL;
    }

    internal unsafe static void* AllocateAligned(ulong bytes)
    {
        if (bytes >= 4096UL)
        {
            return Module1.aqi(bytes);
        }
        if (bytes != 0UL)
        {
            return Module1.@new(bytes);
        }

        return null;
    }

    internal unsafe static char* AllocateWide(std.ek* self, ulong count)
    {
        if (count > 9223372036854775807UL)
        {
            Module1.ajd();
        }

        ulong newSize = count * 2UL;
        void* result;
        if (newSize >= 4096UL)
        {
            result = Module1.aqi(newSize);
        }
        else if (newSize != 0UL)
        {
            result = Module1.@new(newSize);
        }
        else
        {
            result = null;
        }

        return (char*)result;
    }

    internal unsafe static sbyte* AllocateAnsi(std.em* self, ulong count)
    {
        void* result;
        if (count >= 4096UL)
        {
            result = Module1.aqi(count);
        }
        else if (count != 0UL)
        {
            result = Module1.@new(count);
        }
        else
        {
            result = null;
        }

        return (sbyte*)result;
    }

    /// <summary>
    /// The allocator argument is not read; only pointer is passed on to akt.
    /// </summary>
    internal unsafe static void DestroyVideoResult(std.dy* allocator, GngPLC.TPlcVideoResultData* pointer)
    {
        Module1.akt(pointer);
    }

    /// <summary>
    /// Same guard and arithmetic as VideoResultBytes, but with 2-byte elements; for example, 10
    /// characters give 20 bytes.
    /// </summary>
    internal static ulong WideBytes(ulong count)
    {
        if (count > 9223372036854775807UL)
        {
            Module1.ajd();
        }

        return count * 2UL;
    }

    internal static ulong CountBytes(ulong count)
    {
        return count;
    }

    internal unsafe static GngPLC.TPlcVideoResultData* ForwardVideoResult(GngPLC.TPlcVideoResultData* argument)
    {
        return argument;
    }

    internal unsafe static void ConstructVideoResult(std.dy* allocator, GngPLC.TPlcVideoResultData* pointer, GngPLC.TPlcVideoResultData* value)
    {
        // The allocator argument is not read; pointer and value are passed to the two-argument
        // akt.
        Module1.akt(pointer, value);
    }

    /// <summary>
    /// Placement overload taking the m tag type. It behaves exactly like the u-tagged one,
    /// returning where.
    /// </summary>
    internal unsafe static void* @new(ulong size, void* where, m.__clr_placement_new_t placement)
    {
        return where;
    }

    internal unsafe static void delete(void* pointer, void* where, m.__clr_placement_new_t placement)
    {
    }

    internal unsafe static void SwapContainerProxy(std._Container_base0* self, std._Container_base0* other)
    {
    }

    internal unsafe static void AdoptIterator(std._Iterator_base0* self, void* container)
    {
    }

    /// <summary>
    /// Starts self as a null BSTR and allocates only when stringPointer is non-null. SysAllocString
    /// copies up to the terminating null character, so the input must be null-terminated.
    /// </summary>
    internal unsafe static GLib.CComBSTR* InitBstr(GLib.CComBSTR* self, char* stringPointer)
    {
        *(long*)self = 0L;
        if (stringPointer != null)
        {
            *(char**)self = SysAllocString(stringPointer);
        }
        return self;
    }

    internal unsafe static void FreeBstr(GLib.CComBSTR* self)
    {
        // Frees the BSTR and resets the slot to null. A second call, or a later EmptyBstr, then
        // sees null and does nothing.
        ulong num = (ulong)(*(long*)self);
        if (num != 0UL)
        {
            SysFreeString(num);
            *(long*)self = 0L;
        }
    }

    internal unsafe static char* GetBstr(GLib.CComBSTR* self)
    {
        // Returns the stored BSTR itself, not a copy; self still owns it, and it stays valid only
        // until FreeBstr or EmptyBstr.
        return *(char**)self;
    }

    internal unsafe static void EmptyBstr(GLib.CComBSTR* self)
    {
        // Same steps as FreeBstr: the string is freed only when non-null, and the slot is then set
        // to null.
        ulong num = (ulong)(*(long*)self);
        if (num != 0UL)
        {
            SysFreeString(num);
            *(long*)self = 0L;
        }
    }

    internal unsafe static GngPLC.CGngMessage* CreateMessageFromBinBuffer(void* Buffer, uint BufferSize, GngPLC.GngMessageClass ExpectedClass, uint* ReadChars)
    {
        // Forwards to GngAct_CreateFromBinBuffer. ReadChars receives whatever count that call
        // writes, and the returned message can be closed with CloseMessageHandle.
        return GngAct_CreateFromBinBuffer(Buffer, BufferSize, ExpectedClass, ReadChars);
    }

    internal unsafe static GngPLC.CGngMessage* CreateMessageFromTextBuffer(char* Buffer, uint BufferSize, GngPLC.GngMessageClass ExpectedClass, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    bool UseUTF8Encoding, uint* ReadChars)
    {
        // UseUTF8Encoding crosses as a single byte because of the U1 attribute; the other
        // arguments pass through unchanged.
        return GngAct_CreateFromTextBufferW(Buffer, BufferSize, ExpectedClass, UseUTF8Encoding, ReadChars);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool StoreMessageToBinBuffer(GngPLC.CGngMessage* self, void* Buffer, uint BufferSize, uint* BytesWritten)
    {
        return GngAct_StoreToBinBuffer(self, Buffer, BufferSize, BytesWritten);
    }

    internal unsafe static GngPLC.CGngAction* CreateActionFromBinBuffer(void* Buffer, uint BufferSize, uint* ReadChars)
    {
        // Fixes the expected class to gmcAction and casts the result to CGngAction; a null result
        // stays null after the cast.
        return (GngPLC.CGngAction*)GngAct_CreateFromBinBuffer(Buffer, BufferSize, GngPLC.GngMessageClass.gmcAction, ReadChars);
    }

    internal unsafe static GngPLC.CGngAction* CreateActionFromTextBuffer(char* Buffer, uint BufferSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    bool UseUTF8Encoding, uint* ReadChars)
    {
        return (GngPLC.CGngAction*)GngAct_CreateFromTextBufferW(Buffer, BufferSize, GngPLC.GngMessageClass.gmcAction, UseUTF8Encoding, ReadChars);
    }

    /// <summary>
    /// A null handle is skipped, so GngAct_CloseHandle only receives non-null pointers.
    /// CloseActionHandle has the same body.
    /// </summary>
    internal unsafe static void CloseMessageHandle(void* Ptr)
    {
        if (Ptr != null)
        {
            GngAct_CloseHandle((GngPLC.CGngMessage*)Ptr);
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool GetActionEventData(GngPLC.CGngAction* self, GngPLC.TPlcActionEventDataRecord* EventRecord, bool* DataComplete)
    {
        return GngAct_GetActionEventData(self, EventRecord, DataComplete);
    }

    internal unsafe static void CloseActionHandle(void* Ptr)
    {
        if (Ptr != null)
        {
            GngAct_CloseHandle((GngPLC.CGngMessage*)Ptr);
        }
    }

    /// <summary>
    /// The iterator is one pointer-sized slot; this overload sets it to null.
    /// </summary>
    internal unsafe static std.gy* InitDescriptorIterator(std.gy* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Steps the stored address by 72 bytes, the element size AllocateDescriptors and
    /// DescriptorBytes multiply by, so each call moves to the next descriptor. Example: 0x1000
    /// becomes 0x1048.
    /// </summary>
    internal unsafe static std.gy* AdvanceDescriptorIterator(std.gy* self)
    {
        *(long*)self = *(long*)self + 72L;
        return self;
    }

    internal unsafe static ActionEventDescriptionDescriptor* GetDescriptorFromIterator(std.gy* self)
    {
        return *(ActionEventDescriptionDescriptor**)self;
    }

    /// <summary>
    /// Compares only the stored addresses, so any two iterators holding the same address are
    /// treated as equal.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ConstIteratorsDiffer(std.gz* self, std.gz* right)
    {
        return *(long*)self != *(long*)right;
    }

    internal unsafe static std.gz* InitDescriptorConstIterator(std.gz* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Copies self's first 8 bytes into result, giving an iterator that holds the same address as
    /// self, and returns result.
    /// </summary>
    internal unsafe static std.gy* BeginDescriptors(std.ha* self, std.gy* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal unsafe static void DestroyDescriptors(std.ha* self)
    {
        Module1.asx(self);
    }

    /// <summary>
    /// Tests the stored pointer for null, passing the answer through a byte before turning it into
    /// a bool; zero means nothing is held.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool HasMatchAction(std.hb* self)
    {
        byte b;
        if (*(long*)self == 0L)
        {
            b = 0;
        }
        else
        {
            b = 1;
        }
        byte b2 = b;
        return b2 != 0;
    }

    internal unsafe static GngPLC.CGngMatchAction* GetMatchAction(std.hb* self)
    {
        return *(GngPLC.CGngMatchAction**)self;
    }

    internal unsafe static void ReleaseMatchAction(std.hb* self)
    {
        // Closes the held match action when one is present, using its CGngMessage view so the same
        // GngAct_CloseHandle call applies. The stored pointer is left as it was.
        ulong num = (ulong)*(long*)self;
        if (num != 0UL)
        {
            GngAct_CloseHandle((GngPLC.CGngMessage*)num);
        }
    }

    internal unsafe static byte* GetBytes(std.hc* self)
    {
        return *(byte**)self;
    }

    internal unsafe static void DestroyBytes(std.hc* self)
    {
        Module1.ata(self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool HasAction(std.hd* self)
    {
        byte b;
        if (*(long*)self == 0L)
        {
            b = 0;
        }
        else
        {
            b = 1;
        }
        byte b2 = b;
        return b2 != 0;
    }

    internal unsafe static GngPLC.CGngAction* GetAction(std.hd* self)
    {
        return *(GngPLC.CGngAction**)self;
    }

    internal unsafe static GngPLC.CGngAction* GetActionPointer(std.hd* self)
    {
        return *(GngPLC.CGngAction**)self;
    }

    internal unsafe static void ReleaseAction(std.hd* self)
    {
        // Same pattern as ReleaseMatchAction for a plain action: it is closed through
        // GngAct_CloseHandle only when the stored pointer is non-null.
        ulong num = (ulong)*(long*)self;
        if (num != 0UL)
        {
            GngAct_CloseHandle((GngPLC.CGngMessage*)num);
        }
    }

    /// <summary>
    /// The first 8 bytes hold the GCHandle value made by InitDescriptionDelegate. Converting it
    /// back to a GCHandle and reading Target recovers the delegate, which works only between
    /// InitDescriptionDelegate and FreeDescriptionDelegate.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static ALVEZO.Ellevia.Wrapper.Actions.GngActionEventDescriptionDelegate GetDescriptionDelegate(dz* self)
    {
        System.IntPtr intPtr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (ALVEZO.Ellevia.Wrapper.Actions.GngActionEventDescriptionDelegate)gchandle.Target;
    }

    /// <summary>
    /// Frees the GCHandle so the delegate no longer has this root, then zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static void FreeDescriptionDelegate(dz* self)
    {
        System.IntPtr intPtr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gchandle.Free();
        *(long*)self = 0;
    }

    /// <summary>
    /// GCHandle.Alloc without a type makes a Normal handle, which keeps t from being collected
    /// while only native code holds the stored value. The handle's IntPtr is what goes into self.
    /// </summary>
    internal unsafe static dz* InitDescriptionDelegate(dz* self, ALVEZO.Ellevia.Wrapper.Actions.GngActionEventDescriptionDelegate t)
    {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(void**)self = intPtr.ToPointer();
        return self;
    }

    internal unsafe static std.gy* InitDescriptorIterator(std.gy* self, ActionEventDescriptionDescriptor* pointer, std._Container_base0* container)
    {
        *(ActionEventDescriptionDescriptor**)self = pointer;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ConstIteratorsEqual(std.gz* self, std.gz* right)
    {
        // Compares stored addresses for equality; it always gives the opposite answer to
        // ConstIteratorsDiffer.
        return (byte)((*(long*)self == *(long*)right) ? 1 : 0) != 0;
    }

    internal unsafe static std.gz* AdvanceDescriptorConstIterator(std.gz* self)
    {
        *(long*)self = *(long*)self + 72L;
        return self;
    }

    internal unsafe static ActionEventDescriptionDescriptor* GetDescriptorFromConstIterator(std.gz* self)
    {
        return *(ActionEventDescriptionDescriptor**)self;
    }

    internal unsafe static std.gz* InitDescriptorConstIterator(std.gz* self, ActionEventDescriptionDescriptor* pointer, std._Container_base0* vector)
    {
        *(ActionEventDescriptionDescriptor**)self = pointer;
        return self;
    }

    internal unsafe static std.hf* GetMatchActionDeleter(std.he* self)
    {
        return (std.hf*)self;
    }

    internal unsafe static void DeleteMatchAction(std.hf* self, GngPLC.CGngMatchAction* pointer)
    {
        // A null pointer is skipped; otherwise the match action is closed through
        // GngAct_CloseHandle via its CGngMessage view.
        if (pointer != null)
        {
            GngAct_CloseHandle((GngPLC.CGngMessage*)pointer);
        }
    }

    internal unsafe static std.hh* GetActionDeleter(std.hg* self)
    {
        return (std.hh*)self;
    }

    internal unsafe static void DeleteAction(std.hh* self, GngPLC.CGngAction* pointer)
    {
        // Same null check and close as DeleteMatchAction, applied to a plain action.
        if (pointer != null)
        {
            GngAct_CloseHandle((GngPLC.CGngMessage*)pointer);
        }
    }

    internal unsafe static void CompatibleIterators(std.gz* self, std.gz* right)
    {
    }

    internal unsafe static std.hi* GetDescriptorAllocator(std.ha* self)
    {
        return (std.hi*)self;
    }

    internal unsafe static std.hj* GetByteAllocator(std.hc* self)
    {
        return (std.hj*)self;
    }

    internal unsafe static void SwapWideProxy(std.ct* self, std.ct* right)
    {
    }

    internal unsafe static void InitWideStringData(std.ei* self)
    {
    }

    internal unsafe static std.hi* GetDescriptorBufferAllocator(std.hk* self)
    {
        return (std.hi*)self;
    }

    internal unsafe static std.hj* GetByteBufferAllocator(std.hl* self)
    {
        return (std.hj*)self;
    }

    internal unsafe static std.hd* InitActionPointer(std.hd* self, GngPLC.CGngAction* pointer)
    {
        *(GngPLC.CGngAction**)self = pointer;
        return self;
    }

    internal unsafe static std.hb* InitMatchActionPointer(std.hb* self, GngPLC.CGngMatchAction* pointer)
    {
        *(GngPLC.CGngMatchAction**)self = pointer;
        return self;
    }

    internal unsafe static std.ct* ForwardWideString(std.ct* argument)
    {
        return argument;
    }

    internal unsafe static std.hm* ForwardValue(std.hm* value)
    {
        return value;
    }

    internal unsafe static byte* ToByteAddress(byte* pointer)
    {
        return pointer;
    }

    internal unsafe static std.ek* MoveWideAllocator(std.ek* argument)
    {
        return argument;
    }

    internal unsafe static void DestroyByteRange(byte* first, byte* last, std.hj* allocator)
    {
    }

    internal unsafe static std.ei* ForwardWideStringData(std.ei* value)
    {
        return value;
    }

    internal unsafe static void AssignWidePointer(char** target, char** source)
    {
        *(long*)target = *(long*)source;
    }

    internal unsafe static std.hi* InitDescriptorAllocator(std.hi* self)
    {
        return self;
    }

    internal unsafe static std.hj* InitByteAllocator(std.hj* self)
    {
        return self;
    }

    /// <summary>
    /// The tag argument only selects this overload. Just the pointer in *value is copied into
    /// self's first 8 bytes.
    /// </summary>
    internal unsafe static std.hg* InitActionDeleterPair(std.hg* self, std._Zero_then_variadic_args_t tag, GngPLC.CGngAction** value)
    {
        *(long*)self = *(long*)value;
        return self;
    }

    internal unsafe static std.he* InitMatchActionDeleterPair(std.he* self, std._Zero_then_variadic_args_t tag, GngPLC.CGngMatchAction** value)
    {
        *(long*)self = *(long*)value;
        return self;
    }

    internal unsafe static ActionEventDescriptionDescriptor* ForwardDescriptor(ActionEventDescriptionDescriptor* argument)
    {
        return argument;
    }

    internal unsafe static ActionEventDescriptionDescriptor* ToDescriptorAddress(ActionEventDescriptionDescriptor* pointer)
    {
        return pointer;
    }

    internal unsafe static void DestroyDescriptor(std.hi* allocator, ActionEventDescriptionDescriptor* pointer)
    {
        // The allocator argument is not read; pointer and a zero are passed to aus.
        Module1.aus(pointer, 0U);
    }

    internal unsafe static char** PassWidePointer(char** argument)
    {
        return argument;
    }

    internal unsafe static void DestroyDescriptorRange(std.ha* self, ActionEventDescriptionDescriptor* first, ActionEventDescriptionDescriptor* last)
    {
    }

    internal unsafe static ulong DescriptorMaxSize(std.ha* self)
    {
        // 256204778801521550 * 72 = 18446744073709551600, which fits in 64 bits. This is the same
        // bound AllocateDescriptors and DescriptorBytes check before multiplying.
        return 256204778801521550UL;
    }

    internal unsafe static std.hi* GetDescriptorAllocatorConst(std.ha* self)
    {
        return (std.hi*)self;
    }

    internal unsafe static ulong DescriptorAllocatorMaxSize(std.hi* allocator)
    {
        return 256204778801521550UL;
    }

    internal unsafe static std.hi* GetDescriptorBufferAllocatorConst(std.hk* self)
    {
        return (std.hi*)self;
    }

    internal unsafe static GngPLC.CGngAction** ForwardActionPointer(GngPLC.CGngAction** argument)
    {
        return argument;
    }

    internal unsafe static GngPLC.CGngMatchAction** ForwardMatchActionPointer(GngPLC.CGngMatchAction** argument)
    {
        return argument;
    }

    internal unsafe static ActionEventDescriptionDescriptor* AllocateDescriptorsAtLeast(std.hi* allocator, ulong* count)
    {
        // Allocates exactly *count descriptors and does not write back to *count.
        return Module1.AllocateDescriptors(allocator, (ulong)(*(long*)count));
    }

    internal unsafe static ActionEventDescriptionDescriptor* UnfancyDescriptorIterator(ActionEventDescriptionDescriptor** iterator)
    {
        return *iterator;
    }

    internal unsafe static ActionEventDescriptionDescriptor* AllocateDescriptors(std.hi* self, ulong count)
    {
        // Counts above the descriptor bound go to ajd before the multiply, so count * 72 below
        // cannot overflow.
        if (count > 256204778801521550UL)
        {
            Module1.ajd();
        }

        // Uses the same split as AllocateVideoResults with 72-byte elements. For example, 50
        // descriptors = 3600 bytes via @new, 60 descriptors = 4320 bytes via aqi, and zero gives
        // null.
        ulong newSize = count * 72UL;
        void* result;
        if (newSize >= 4096UL)
        {
            result = Module1.aqi(newSize);
        }
        else if (newSize != 0UL)
        {
            result = Module1.@new(newSize);
        }
        else
        {
            result = null;
        }

        return (ActionEventDescriptionDescriptor*)result;
    }

    internal unsafe static ActionEventDescriptionDescriptor* UnfancyDescriptor(ActionEventDescriptionDescriptor* argument)
    {
        return argument;
    }

    internal static ulong DescriptorBytes(ulong count)
    {
        // Same check and stride as AllocateDescriptors; for example, 3 descriptors give 216 bytes.
        if (count > 256204778801521550UL)
        {
            Module1.ajd();
        }

        return count * 72UL;
    }

    internal unsafe static ActionEventDescriptionDescriptor* MoveDescriptor(ActionEventDescriptionDescriptor* argument)
    {
        return argument;
    }
}
