using System;

namespace Alvezo.Video.Codecs
{
    public partial class AVObject : IDisposable
    {
        /// <summary>
        /// Indicates whether one dispose call has already completed.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Derived types override this to release their native object.
        /// </summary>
        protected virtual void FreeNativeObject()
        {

        }

        ~AVObject() => Dispose(false);

        /// <summary>
        /// Public implementation of Dispose pattern callable by consumers.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Disposal is done, so the finalizer's Dispose(false) call need not run again.
            GC.SuppressFinalize(this);
        }

        public nint _handle = nint.Zero;

        protected object _cs = new object();
    }
}
