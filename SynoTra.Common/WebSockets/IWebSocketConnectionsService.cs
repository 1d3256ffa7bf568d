/*
 * Tracks WebSocket connections, broadcasts text to all of them and raises events when connections
 * are added or removed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace SynoTra.WebSockets;

public interface IWebSocketConnectionsService
{
    bool AddConnection(WebSocketConnection connection);
    void RemoveConnection (WebSocketConnection connection);
    Task SendToAllAsync(string message, CancellationToken cancellationToken);
    event EventHandler<WebSocketConnection> OnConnectionAdded;
    event EventHandler<WebSocketConnection> OnConnectionRemoved;
}
