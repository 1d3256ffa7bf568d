using SynoTra.Business;
using SynoTra.Business.Core;
using SynoTra.Business.Core.Exceptions;
using SynoTra.Business.Core.Models;
using SynoTra.Business.Core.Services;
using SynoTra.Business.Exceptions;
using SynoTra.Business.Options;
using SynoTra.Business.Services;
using SynoTra.Business.Stream;
using SynoTra.Business.Stream.Models;
using SynoTra.WebSockets;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;
using Saunter.Attributes;

namespace SynoTra.Controllers;

/// <summary>
/// Video over a WebSocket. The query opens a live stream (no Start) or a database playback (a
/// media channel of Streaming:Files plays from its file when AllowFileStreaming is set); frames go out as binary messages,
/// the client steers with StreamMessage texts. Browsers send the token as the
/// Sec-WebSocket-Protocol value, which is echoed as the accepted sub-protocol.
/// </summary>
[ApiController]
[Authorize]
[AsyncApi("media")]
[ApiExplorerSettings(IgnoreApi = true)]
[Route("api/{version:apiVersion}/stream/video")]
public class VideoController : ControllerBase
{
    private const int ReceiveBufferSize = 4096;

    private readonly ILogger<VideoController> _logger;
    private readonly IStreamingService _streamingService;
    private readonly IServerConnection _serverConnection;
    private readonly IWebSocketConnectionsService _connections;
    private readonly IStreamingStatisticsServices _statistics;
    private readonly IFileMediaChannelService _fileChannels;
    private readonly IAuthenticationService _authenticationService;
    private readonly IUserRightsService _userRightsService;
    private readonly ILicensingService _licensingService;
    private readonly IOptions<StreamingOptions> _streamingOptions;

    public VideoController(ILogger<VideoController> logger, IStreamingService streamingService, IServerConnection serverConnection,
        IWebSocketConnectionsService connections, IStreamingStatisticsServices statistics, IFileMediaChannelService fileChannels,
        IAuthenticationService authenticationService, IUserRightsService userRightsService, ILicensingService licensingService,
        IOptions<StreamingOptions> streamingOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _streamingService = streamingService ?? throw new ArgumentNullException(nameof(streamingService));
        _serverConnection = serverConnection ?? throw new ArgumentNullException(nameof(serverConnection));
        _connections = connections ?? throw new ArgumentNullException(nameof(connections));
        _statistics = statistics ?? throw new ArgumentNullException(nameof(statistics));
        _fileChannels = fileChannels ?? throw new ArgumentNullException(nameof(fileChannels));
        _authenticationService = authenticationService ?? throw new ArgumentNullException(nameof(authenticationService));
        _userRightsService = userRightsService ?? throw new ArgumentNullException(nameof(userRightsService));
        _licensingService = licensingService ?? throw new ArgumentNullException(nameof(licensingService));
        _streamingOptions = streamingOptions ?? throw new ArgumentNullException(nameof(streamingOptions));
    }

    [HttpGet]
    [Channel("/video", Description = "Open with the query of StreamOpenParams (MediaChannelIdentifier, IsGlobalNumber, Format, Pause, Start, End, StepInSeconds); without Start the stream is live.")]
    [SubscribeOperation(typeof(StreamResponse), OperationId = "OnVideo", Summary = "Receive video",
        Description = "Binary messages hold MP4 fragments (Format Mp4) or H.26x frames. Text messages answer a StreamMessage (TId, Playmode, SkipSeconds, SetLiveStreamResolution) or tell the end of the stream.")]
    public async Task Get([FromQuery] StreamOpenParams streamOpen)
    {
        if (!HttpContext.WebSockets.IsWebSocketRequest)
        {
            Response.StatusCode = StatusCodes.Status400BadRequest;
            return;
        }

        var token = Request.Headers["Sec-WebSocket-Protocol"].FirstOrDefault() ?? Request.Headers.Authorization.FirstOrDefault() ?? Request.Cookies["Authorization"];
        _authenticationService.IsAuthenticationTokenValid(token, out var username);
        var user = new ConnectedUser { User = username ?? string.Empty, RemoteIpAddress = HttpContext.Connection.RemoteIpAddress?.ToString() ?? string.Empty };
        var live = streamOpen.Start == default;
        var fileChannel = _streamingOptions.Value.AllowFileStreaming && !streamOpen.IsGlobalNumber && long.TryParse(streamOpen.MediaChannelIdentifier, out var channelId)
            ? _fileChannels.IsMediaChannel(channelId) : null;

        ResourceConsumer? consumer = null;
        if (fileChannel == null)
        {
            var setup = _serverConnection.GetSetup();
            var channel = (streamOpen.IsGlobalNumber ? setup.FindMediaChannel(streamOpen.MediaChannelIdentifier)
                : setup?.MediaChannels.FirstOrDefault(c => c.MappedID.ToString() == streamOpen.MediaChannelIdentifier))
                ?? throw new ResourceNotFoundException($"media channel {streamOpen.MediaChannelIdentifier} not found");
            var allowed = live ? _userRightsService.IsAllowed_LiveViewing(user.User, channel.MappedID.ToString())
                : _userRightsService.IsAllowed_DatabaseViewing(user.User, channel.MappedID.ToString());
            if (!allowed)
                throw new PermissionDeniedException($"{user.User} may not view media channel {streamOpen.MediaChannelIdentifier}");
            consumer = new ResourceConsumer(Guid.NewGuid(), user.RemoteIpAddress, user.User, DateTimeOffset.Now);
            if (!_licensingService.GetConcurrentResourceLicense(channel.MediaChannel, ConcurrentResourceType.MediaChannel, consumer))
                throw new UnlicensedException($"no licence left for media channel {streamOpen.MediaChannelIdentifier}");
        }

        var webSocket = await HttpContext.WebSockets.AcceptWebSocketAsync(HttpContext.WebSockets.WebSocketRequestedProtocols.FirstOrDefault());
        var connection = new WebSocketConnection(webSocket, HttpContext, ReceiveBufferSize);
        _connections.AddConnection(connection);
        var writer = (IPictureWriter)_streamingService;
        var provider = (IStreamOpenProvider)_streamingService;
        StreamingService? source = null;
        long statisticsId = -1;
        try
        {
            if (fileChannel != null)
            {
                _ = new FileSourceStreamingService(_logger, writer, provider, _streamingOptions);
            }
            else
            {
                source = new StreamingService(_logger, writer, provider, _serverConnection, user, _streamingOptions);
                statisticsId = _statistics.Add(source);
            }

            if (fileChannel != null || !live)
            {
                await _streamingService.StreamSnippet(connection, new StreamDbFetchParamsWithIdentifier
                {
                    MediaChannelIdentifier = fileChannel?.CameraHost ?? streamOpen.MediaChannelIdentifier,
                    IsGlobalNumber = streamOpen.IsGlobalNumber,
                    Format = streamOpen.Format,
                    Start = streamOpen.Start,
                    End = streamOpen.End,
                    StepInSeconds = streamOpen.StepInSeconds
                }, HttpContext.RequestAborted);
            }
            else
            {
                await _streamingService.StreamAsync(connection, streamOpen, HttpContext.RequestAborted);
            }
        }
        finally
        {
            // Answers the client's close, which ends the receive loop.
            if (webSocket.State == System.Net.WebSockets.WebSocketState.CloseReceived)
                await webSocket.CloseOutputAsync(System.Net.WebSockets.WebSocketCloseStatus.NormalClosure, null, CancellationToken.None);
            if (statisticsId >= 0)
                _statistics.Remove(statisticsId);
            source?.Dispose();
            if (consumer != null)
                _licensingService.ReleaseConsumerLicense(consumer);
            _connections.RemoveConnection(connection);
            _logger.LogInformation("Video stream of {User} on {Channel} ended", user.User, streamOpen.MediaChannelIdentifier);
        }
    }
}
