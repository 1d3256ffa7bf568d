/*
 * Copies a given number of bytes from unmanaged memory into a new managed array.
 */
using System;
using System.Runtime.InteropServices;

namespace SynoTra.Common;

public static class IntPtrExtensions 
{
    /// <summary>
    /// The caller must ensure the pointer is readable for arraySize bytes.
    /// </summary>
    public static byte[] ToArray(this IntPtr ptr, int arraySize)
    {
        byte[] arr = new byte[arraySize];
        
        Marshal.Copy(ptr, arr, 0, arraySize);

        return arr;
    }
}
