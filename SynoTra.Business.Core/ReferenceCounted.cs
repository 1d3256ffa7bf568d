/*
 * Ties the lifetime of a disposable object to a count of open handles. Each ReferencePointer adds
 * one when created and releases one on Dispose. When the count drops to zero, the wrapped object
 * is disposed and cleared, after which the holder reports invalid and hands out no more handles.
 * The count starts at zero, so releasing the first handle disposes the object unless another
 * handle is still open.
 */
using System.Threading;

namespace SynoTra.Business.Core
{
    public class ReferenceCountedObject<T> where T: class, IDisposable
    {
        public ReferenceCountedObject(T refCountedObject)
        {
            _refCountedObject = refCountedObject;
        }

        public ReferencePointer<T> GetReference()
        {
            // Creating the pointer takes a reference before Valid is checked; if the object was
            // already cleared, the call throws NullReferenceException.
            if (_refCountedObject != null)
            {
                var referenceReturn = new ReferencePointer<T>(this);
                if (referenceReturn.Valid)
                    return referenceReturn;
            }
            throw new NullReferenceException("ReferenceCountedObject pointer - null reference: " + typeof(T).FullName);
        }

        public bool TryGetReference(out ReferencePointer<T> referenceReturn)
        {
            if (_refCountedObject != null)
            {
                referenceReturn = new ReferencePointer<T>(this);
                if (referenceReturn.Valid)
                    return true;
            }
            referenceReturn = ReferencePointer<T>.Invalid;
            return false;
        }

        /// <summary>
        /// Runs the action while a handle keeps the object alive and returns whether it ran; on
        /// failure the using block disposes an invalid handle, which releases nothing.
        /// </summary>
        public bool SafeCall(Action<T> action)
        {
            bool isSuccessful = TryGetReference(out var objPointer);
            using (objPointer)
            {
                if (isSuccessful)
                    action(Pointer);
            }
            return isSuccessful;
        }

        public bool Valid => _refCountedObject != null;

        public int AddRef()
        {
            lock (_sync)
                return Interlocked.Increment(ref _refCounter);
        }

        public int Release()
        {
            lock (_sync)
            {
                // Example: two open handles give a count of 2; releasing both reaches 0, and the
                // exchange takes the object out so it is disposed once.
                var refCount = Interlocked.Decrement(ref _refCounter);
                if (refCount == 0)
                    Interlocked.Exchange(ref _refCountedObject, null)?.Dispose();
                return refCount;
            }
        }

        public T Pointer => _refCountedObject;

        private int _refCounter = 0;
        private readonly object _sync = new object();
        private T _refCountedObject;
    }

    public struct ReferencePointer<T>: IDisposable where T: class, IDisposable
    {
        public ReferencePointer(ReferenceCountedObject<T> referencedObject)
        {
            _referencedObject = referencedObject;
            _referencedObject?.AddRef();
        }

        public static ReferencePointer<T> Invalid => new ReferencePointer<T>(null);

        /// <summary>
        /// Nulling the field through the exchange makes a second Dispose on the same variable
        /// release nothing.
        /// </summary>
        public void Dispose() => Interlocked.Exchange(ref _referencedObject, null)?.Release();

        public bool Valid => _referencedObject != null && _referencedObject.Valid;

        public T Pointer => _referencedObject?.Pointer ?? throw new NullReferenceException("Reference pointer - null reference: " + typeof(T).FullName);

        private ReferenceCountedObject<T> _referencedObject;
    }
}
