/*
 * Covers a server connection: setting parameters, connecting, checking state and disconnecting,
 * plus access to the native connection handle.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using Microsoft.Win32.SafeHandles;
using System;

namespace SynoTra.DBI.Abstractions
{
    public interface IGngServerConnect
    {
        GngServerConnectResult Connect();
        /// <summary>
        /// When omitted, the timeout is 0 milliseconds.
        /// </summary>
        void Disconnect(int timeoutInMs = 0);
        /// <summary>
        /// The out handle is declared nullable, so check it for null before waiting on it.
        /// </summary>
        bool Connected(out SafeWaitHandle? ConnectionClosedEvent);
        void SetConnectParams(GngServerConnectParams connectParams);
        nint GetNativeConnectionHandle();
    }
}
