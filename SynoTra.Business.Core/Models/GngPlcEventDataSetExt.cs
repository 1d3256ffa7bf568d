using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Business.Core.Models;

/// <summary>
/// Represents an extended event data set.
/// </summary>
/// <remarks>Either use using() or dispose the object directly to free the gcHandle.</remarks>
public class GngPlcEventDataSetExt : GngPlcEventDataSet
{
    /// <summary>
    /// Guards against freeing the pinned handle twice when Dispose is called more than once.
    /// </summary>
    private bool _disposed;

    /// <summary>
    /// Gets the array of event data.
    /// </summary>
    public byte[] EventDataArray
    {
        get => _eventDataArray;
        // The array stays pinned so the native side can read it through EventData until this
        // object is disposed.
        set
        {
            if (_eventDataHandle.IsAllocated) _eventDataHandle.Free();
            _eventDataArray = value;
            _eventDataHandle = GCHandle.Alloc(_eventDataArray, GCHandleType.Pinned);
            
            // The address is taken after pinning, so it stays valid while the handle is allocated.
            EventData = _eventDataHandle.AddrOfPinnedObject();
            EventDataSize = _eventDataArray.Length;
        }
    }

    private GCHandle _eventDataHandle;
    private byte[] _eventDataArray;

    protected override void Dispose(bool disposing)
    {
        if(_disposed) return;
        // The handle is freed only on an explicit Dispose, not on finalization.
        if (disposing && _eventDataHandle.IsAllocated)
        {
            _eventDataHandle.Free();
        }

        _disposed = true;
        base.Dispose(disposing);
    }
}
