using SynoTra.Business.Models;
using SynoTra.Business.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Saunter.Attributes;

namespace SynoTra.Hubs;

/// <summary>
/// Alarm delivery starts only for connections with a valid token from the query string or
/// Authorization header.
/// </summary>
[Authorize]
[AsyncApi("alarms")]
public class AlarmsHub :  Hub<IAlarmsHubClient>
{
    private readonly ILogger<AlarmsHub> _logger;
    private readonly IAuthenticationService _authenticationService;
    private readonly IAlarmHandler _alarmHandler;
    /// <summary>
    /// The handler that delivers to each connection: the disconnect runs on another hub object
    /// with another handler, and stops this one.
    /// </summary>
    private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, IAlarmHandler> RunningHandlers = new();

    public AlarmsHub(ILogger<AlarmsHub> logger, IAuthenticationService authenticationService, IAlarmHandler alarmHandler)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _authenticationService = authenticationService ?? throw new ArgumentNullException(nameof(authenticationService));
        _alarmHandler = alarmHandler ?? throw new ArgumentNullException(nameof(alarmHandler));
    }

    [Channel("/alarms")]
    [ChannelParameter("code", typeof(string), Description = "Request required params in query<br>alarmdata=true to retrieve detailed alarmdata information<br>eventdata=true to retrieve detailed eventdata information<br>mediachannels=true to retrieve detailed mediachannel information<br>Example: /alarms?alarmdata=true&mediachannels=true")]
    [SubscribeOperation(typeof(AlarmNotification), Summary = "Receive actions ", OperationId = "OnGngAction", Description = "Subscribtion to Gng actions. Actions maybe filtered")]
    public override async Task OnConnectedAsync()
    {
        bool isAuthenticated = true;
        var context = Context.GetHttpContext();
        if (context == null)
            return;

        // The query string comes first, since browser real-time clients cannot set headers; the
        // header is the fallback.
        var accessToken = context.Request.Query["access_token"]
                           .FirstOrDefault() ?? context.Request.Headers["Authorization"]
                           .FirstOrDefault();
        string userLogin = string.Empty;
        if (!string.IsNullOrEmpty(accessToken))
        {
            // Support bearer-tokens
            if (accessToken.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
            {
                // "Bearer " is matched case-insensitively and stripped, so both a raw token and a
                // header value work.
                accessToken = accessToken.Substring("Bearer ".Length);
            }
            if (!_authenticationService.IsAuthenticationTokenValid(accessToken, out var userIdent)){
                isAuthenticated = false; // HttpContext revision could get invalid over time (after loggout)
            }
            // userIdent is assigned even when the token is invalid, but is used only after the
            // isAuthenticated check.
            userLogin = userIdent;
        }
        else
        {
            isAuthenticated = false; //Hub does not support anonymous connections
        }

        // get directly the query params
        var query = context?.Request.Query;
        // Setup runs for every connection, including rejected ones, before the decision to start.
        _alarmHandler.SetupFromQuery(userLogin, query);

        var connectionId = Context.ConnectionId;
        _logger.LogInformation("Subscribe events, ConnectionId:" + connectionId); // otherwise contains binary data and parsing errors occur
        // Create a typed hub client
        if (isAuthenticated)
        {
            // -1 starts delivery from the oldest alarm.
            await _alarmHandler.StartAsync(Clients.Client(connectionId), -1); // start from oldest
            RunningHandlers[connectionId] = _alarmHandler;

            // For rejected tokens base.OnConnectedAsync is skipped.
            await base.OnConnectedAsync();
        }
    }

    public override async Task OnDisconnectedAsync(Exception exception)
    {
        var connectionId = Context.ConnectionId;
        _logger.LogInformation("Unsubscribe events, ConnectionId:" + connectionId); // otherwise contains binary data and parsing errors occur
        if (RunningHandlers.TryRemove(connectionId, out var alarmHandler))
            await alarmHandler.StopAsync();
        await base.OnDisconnectedAsync(exception);
    }
}
