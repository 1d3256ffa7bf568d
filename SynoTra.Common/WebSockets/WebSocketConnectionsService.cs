/*
 * Keeps connections in a concurrent dictionary keyed by connection id, and groups as lists of
 * connection ids per group id. Adding raises OnConnectionAdded only when the id is new. Removing
 * raises OnConnectionRemoved on every call, even when the id was absent. Broadcasting starts a
 * send on every connection at once and completes when all sends finish.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SynoTra.WebSockets;

public class WebSocketConnectionsService : IWebSocketConnectionsService
{
    private readonly ConcurrentDictionary<string, WebSocketConnection> _connections = new();
    /// <summary>
    /// The lists themselves are not thread-safe, so AddToGroup locks the list it changes.
    /// </summary>
    private readonly ConcurrentDictionary<string, List<string>> _groups = new();

    public event EventHandler<WebSocketConnection> OnConnectionAdded;
    public event EventHandler<WebSocketConnection> OnConnectionRemoved;

    public bool AddConnection(WebSocketConnection connection)
    {
        var result = _connections.TryAdd(connection.GetId(), connection);
        if (result)
            OnConnectionAdded?.Invoke(this, connection);
        return result;
    }

    public void RemoveConnection(WebSocketConnection connection) {
        _connections.TryRemove(connection.GetId(), out var removedConnection);
        OnConnectionRemoved?.Invoke(this, connection);
        }

    /// <summary>
    /// Returns null for an unknown id.
    /// </summary>
    public WebSocketConnection GetSocketById(string id)
        => _connections.FirstOrDefault(x => x.Key == id).Value;

    public void AddToGroup(string connectionId, string groupId)
    {
        var group = _groups.GetOrAdd(groupId, _ => new List<string>());
        lock (group)
        {
            // The same id added twice is stored twice, and each Remove call removes only one
            // occurrence.
            group.Add(connectionId);
        }
    }

    public void RemoveFromGroup(string connectionId, string groupId)
    {
        if (_groups.ContainsKey(groupId))
        {
            _groups[groupId].Remove(connectionId);
        }
    }

    public Task SendToAllAsync(string message, CancellationToken cancellationToken)
    {
        var tasks = new List<Task>();
        // Values returns a snapshot, so connections added or removed during the loop do not change
        // it.
        foreach (var connection in _connections.Values)
        {
            tasks.Add(connection.SendAsync(message, cancellationToken));
        }

        // The result faults if any send fails, but only once every send has finished.
        return Task.WhenAll(tasks);
    }
}
