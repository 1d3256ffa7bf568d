/*
 * Contract for sending media over a WebSocket connection, either from open parameters or as a
 * snippet from identified fetch parameters, each cancellable; SetDebug sets a verbosity level.
 */
using SynoTra.Business.Stream.Models;
using SynoTra.WebSockets;
using System.Threading;
using System.Threading.Tasks;

namespace SynoTra.Business.Services;

public interface IStreamingService
{
    Task StreamAsync(WebSocketConnection websocketConnetion, StreamOpenParams streamControl, CancellationToken cancellationToken);

    Task StreamSnippet(WebSocketConnection websocketConnetion, StreamDbFetchParamsWithIdentifier fetchParams, CancellationToken cancellationToken);
     
    void SetDebug(int dbgLevel);
}

/// <summary>
/// Visible only within this assembly.
/// </summary>
internal enum PauseStreamState
{
    NoPlay,
    Play,
    StartPlay
}
