/*
 * Uses the HTTP connection id of the connection's context as the connection's identifier.
 */
namespace SynoTra.WebSockets;

public static class WebSocketConnectionExtensions
{
    public static string GetId(this WebSocketConnection connection)
        => connection.Context.Connection.Id;
}
