using System;
using System.Runtime.InteropServices;

namespace SynoTra.Business.Helper;

/// <summary>
/// This releases COM wrappers and does nothing on non-Windows platforms or for non-COM objects.
/// </summary>
public static class ComHelper
{
    /// <summary>
    /// Releases COM object. Uses the given object's RCW to decrement the
    /// reference counts on the all interfaces of a COM object.
    ///
    /// All elements in .NET 2.0 are the same, whether they're COM objects
    /// or not. COM objects are all accessed through something called a
    /// runtime-callable wrapper (RCW). This RCW just lets .NET know how to
    /// deal with the real COM object, but the RCW actually represents the
    /// object, not the COM object itself. So, you get rid of all non COM
    /// objects by letting .NET automatically clean them up and letting the
    /// garbage collector handle it. With COM objects, you need the added
    /// extra step of releasing the actual underlying COM object and not
    /// the RCW.
    /// </summary>
    public static void ReleaseComObject(this object obj)
    {
        // The Windows check comes first because Marshal COM APIs are Windows-only, and IsComObject
        // filters out ordinary managed objects. After release, the wrapper must not be used again.
        if (OperatingSystem.IsWindows() && Marshal.IsComObject(obj))
        {
            Marshal.ReleaseComObject(obj);
        }
    }
}
