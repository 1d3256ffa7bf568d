using System;

namespace Alvezo.Video.Codecs
{
    /// <summary>
    /// Base class for native-handle wrappers. Subclasses create _handle in their constructors and
    /// release it in FreeNativeObject.
    /// </summary>
    public abstract class AVObject : IDisposable
    {





        #region object handling

        protected abstract void FreeNativeObject();

        /// <summary>
        /// Dispose is idempotent under _cs: the native object is freed only once, and _handle is
        /// cleared afterwards.
        /// </summary>
        public void Dispose()
        {
            lock(_cs)
            {
                if (_disposed) return;
                FreeNativeObject();
                // Dispose of unmanaged resources.
                _handle = IntPtr.Zero;
                _disposed = true;
            }
        }


        #endregion

        #region data

        /// <summary>
        /// native ffmpeg handle
        /// managed by MemoryHandled enum
        /// </summary>
        public nint _handle;
        /// <summary>
        /// critical section for internal locking
        /// </summary>
        public object _cs = new object();
        private bool _disposed;
        #endregion
    } // class


}
