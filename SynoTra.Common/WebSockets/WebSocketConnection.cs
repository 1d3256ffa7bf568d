/*
 * Wraps one server-side WebSocket together with its HTTP context. Each send goes out as one
 * complete message and is skipped without error when the socket is not Open.
 * ReceiveMessagesUntilCloseAsync loops until a Close message arrives, joining fragments into one
 * array through ReceiveMessagePayloadAsync. It raises OnBinary for binary messages and OnText,
 * with UTF-8 decoded text, for the rest, and records the close status at the end. A premature
 * close raises OnDisconnected instead. Handlers run on the receive loop, so a slow handler delays
 * the next receive.
 */
using System;
using System.Linq;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;

namespace SynoTra.WebSockets;

public class WebSocketConnection
{
    /// <summary>
    /// Size of the single buffer every ReceiveAsync fills. A longer message arrives in several
    /// parts that are joined together.
    /// </summary>
    private readonly int _receivePayloadBufferSize;

    public WebSocket WebSocket { get; private set; }
    public HttpContext Context { get; }
    public WebSocketCloseStatus? CloseStatus { get; private set;}
    public string CloseStatusDescription { get; private set;}

    public event EventHandler<string> OnText;
    public event EventHandler<byte[]> OnBinary;
    public event EventHandler OnDisconnected;

    public WebSocketConnection(WebSocket webSocket, HttpContext context, int receivePayloadBufferSize)
    {
        WebSocket = webSocket ?? throw new ArgumentNullException(nameof(webSocket));
        Context = context;
        _receivePayloadBufferSize = receivePayloadBufferSize;
    }

    public async Task SendAsync(string message, CancellationToken cancellationToken)
    {
        if (WebSocket.State == WebSocketState.Open)
        {
            var bytes = Encoding.UTF8.GetBytes(message);
            var arraySegment = new ArraySegment<byte>(bytes, 0, bytes.Length);
            await WebSocket.SendAsync(arraySegment, WebSocketMessageType.Text, true, cancellationToken);
        }
    }

    public async Task SendAsync(byte[] message, CancellationToken cancellationToken)
    {
        if (WebSocket.State == WebSocketState.Open)
        {
            var arraySegment = new ArraySegment<byte>(message, 0, message.Length);
            await WebSocket.SendAsync(arraySegment, WebSocketMessageType.Binary, true, cancellationToken);
        }
    }

    public async Task SendAsync(ArraySegment<byte> message, CancellationToken cancellationToken)
    {
        if (WebSocket.State == WebSocketState.Open)
        {
            await WebSocket.SendAsync(message, WebSocketMessageType.Binary, true, cancellationToken);
        }
    }

    public async Task ReceiveMessagesUntilCloseAsync()
    {
        try
        {
            // receives text and binary messages only. discards contents of all other messages.
            byte[] receivePayloadBuffer = new byte[_receivePayloadBufferSize];
            // Uses CancellationToken.None, so only a Close message or an exception ends the loop.
            WebSocketReceiveResult webSocketReceiveResult = await WebSocket.ReceiveAsync(new ArraySegment<byte>(receivePayloadBuffer), CancellationToken.None);
            while (webSocketReceiveResult.MessageType != WebSocketMessageType.Close)
            {
                // The payload must be copied out before the next ReceiveAsync, because that call
                // overwrites the shared buffer.
                byte[] messagePayload = await ReceiveMessagePayloadAsync(WebSocket, webSocketReceiveResult, receivePayloadBuffer);
                if (webSocketReceiveResult.MessageType == WebSocketMessageType.Binary)
                    RaiseOnBinary(messagePayload);
                else
                {
                    var webSocketMessage = Encoding.UTF8.GetString(messagePayload);
                    RaiseOnText(webSocketMessage);
                }
                
                webSocketReceiveResult = await WebSocket.ReceiveAsync(new ArraySegment<byte>(receivePayloadBuffer), CancellationToken.None);
            }

            CloseStatus = webSocketReceiveResult.CloseStatus!.Value;
            CloseStatusDescription = webSocketReceiveResult.CloseStatusDescription;
        }
        catch(WebSocketException ex) when (ex.WebSocketErrorCode == WebSocketError.ConnectionClosedPrematurely)
        {
            // Only the premature-close error is handled here; other WebSocketExceptions reach the
            // caller. A normal close does not raise OnDisconnected.
            RaiseOnDisconnected ();
        }
    }

    /// <summary>
    /// The first part is already in the buffer, so it is copied before more parts are read and
    /// appended. For example, with a 4-byte buffer a 10-byte message arrives as 4, 4 and 2 bytes.
    /// </summary>
    protected async Task<byte[]> ReceiveMessagePayloadAsync(WebSocket webSocket, WebSocketReceiveResult webSocketReceiveResult, byte[] receivePayloadBuffer)
    {
        byte[] messagePayload = new byte[webSocketReceiveResult.Count];
        Array.Copy(receivePayloadBuffer, messagePayload, webSocketReceiveResult.Count);
        if (!webSocketReceiveResult.EndOfMessage)
        {
            while (!webSocketReceiveResult.EndOfMessage)
            {
                webSocketReceiveResult = await webSocket.ReceiveAsync(new ArraySegment<byte>(receivePayloadBuffer), CancellationToken.None);
                messagePayload = messagePayload.Concat(receivePayloadBuffer.Take(webSocketReceiveResult.Count)).ToArray();
            }
        }

        return messagePayload;
    }

    public Task CloseAsync(WebSocketCloseStatus closeStatus, string statusDescription, CancellationToken cancellationToken)
    {
		try
		{
            // Only exceptions thrown synchronously by CloseAsync are swallowed. A fault in the
            // returned task still reaches whoever awaits it.
            return WebSocket.CloseAsync(closeStatus, statusDescription, cancellationToken);
        }
        catch (Exception)
        {
        }

        return Task.CompletedTask;
    }

    private void RaiseOnText(string webSocketMessage)
    {
        OnText?.Invoke(this, webSocketMessage);
    }

    private void RaiseOnBinary(byte[] webSocketMessage)
    {
        OnBinary?.Invoke(this, webSocketMessage);
    }

    private void RaiseOnDisconnected ()
    {
        // Passes null instead of EventArgs.
        OnDisconnected?.Invoke (this, null);
    }
}
