using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum ElleviaDialAcceptMode
    {
        amAccept,

        amAlreadyConnected,

        amSystemError,

        amAcceptDenied
    }

    public enum ElleviaDialNotificationKind
    {
        dnkQueryAcceptConnection,

        dnkNotifyConnectionEstablished,

        dnkNotifyConnectionFailed,

        dnkNotifyLoginToServerFailed
    }

    /// <summary>
    /// The handler reads Notification and writes AcceptMode to accept or refuse the incoming
    /// connection.
    /// </summary>
    public delegate void ElleviaListenerCallbackDelegate([In] ref ElleviaServerListenerNotification Notification, [In][Out] ref ElleviaDialAcceptMode AcceptMode);

    public enum ElleviaLocateWhereMode
    {
        lwm_WhereFirst,

        lwm_WhereLast,

        lwm_WhereNext,

        lwm_WherePrev,

        /// <summary>
        /// This member holds int.MaxValue, which keeps the enum's range at the full 32 bits.
        /// </summary>
        lwm_Dummy = 2147483647
    }

    public partial class ElleviaListener : IDisposable
    {
        private unsafe global::Ellevia.TElleviaListener* NativeListener;

        /// <summary>
        /// The GCHandle pins the callback delegate so native code can call it safely. It is
        /// released in ReleaseNative.
        /// </summary>
        private GCHandle gch_delegate;

        /// <summary>
        /// This overload passes a null byte array as the third argument.
        /// </summary>
        public void StartListen(int Port, string EncodedPassword) => this.StartListen(Port, EncodedPassword, (byte[])null);

        private void Destroy() => this.ReleaseNative();

        private unsafe void ReleaseNative()
        {
            // Native destruction runs before the handle is freed, so no callback can reach a
            // collected delegate.
            NativeMethods.ElleviaListener_Destroy(this.NativeListener);
            // GCHandle.Free throws InvalidOperationException if the handle was never allocated.
            this.gch_delegate.Free();
            // KeepAlive keeps this object reachable until the native destroy call has returned.
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches release the native listener, so finalization and explicit disposal
            // behave the same.
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // The finalizer is skipped because the native resources have already been freed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    public struct ElleviaServerListenerNotification
    {
        public ElleviaServerConnectionBandwidth ConnectionBandwidth;

        public string RemoteComputerName;

        public string RemoteIPAddress;

        public string XMLInfo;

        public Guid ServerGUID;

        public ElleviaDialNotificationKind NotificationKind;

        public ElleviaServer Server;

        public ElleviaRegistry Registry;
    }
}
