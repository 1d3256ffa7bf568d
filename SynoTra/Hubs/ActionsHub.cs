using ALVEZO.Ellevia.PLC;
using SynoTra.Business.Core;
using SynoTra.Common;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace SynoTra.Hubs;

/// <summary>
/// Each connection registers itself as a subscriber and forwards actions only when they pass its
/// filter list.
/// </summary>
[Authorize]
public class ActionsHub : Hub<IActionsHubClient>, IActionsSubscriber
{
    private readonly ILogger<ActionsHub> _logger;
    private readonly IActionsService _actionsService;
    private IActionsHubClient? _client;
    /// <summary>
    /// SignalR makes a new hub object for the disconnect: equal connection ids make it equal to the
    /// subscriber registered on connect, so that the deregistration removes that one.
    /// </summary>
    private string _connectionId;
    public override bool Equals(object obj) => obj is ActionsHub hub && hub._connectionId == _connectionId;
    public override int GetHashCode() => _connectionId?.GetHashCode() ?? 0;

    private List<int> _FilterCodes = new();

    public ActionsHub(ILogger<ActionsHub> logger, IActionsService actionsService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _actionsService = actionsService ?? throw new ArgumentNullException(nameof(actionsService));
    }

    /// <summary>
    /// An empty filter list passes every action; a non-empty one passes only the listed codes.
    /// </summary>
    public Task NotifyNewActionAsync(ActionCode.Code actionCode, dynamic action)
    {
        if (_client != null)
        {
            // Don't send if the action code isn't supported by the Web API
            if (_FilterCodes.Count == 0 ||
                _FilterCodes.Contains((int)actionCode))
            {
                return _client.NotifyNewActionAsync(actionCode, action);
            }
        }
        return Task.CompletedTask;
    }

    /// <summary>
    /// Accepts a comma-separated list of numeric codes or action names; unknown entries are
    /// reported to the caller and dropped.
    /// </summary>
    private void BuildFilterList(string? subscriptions)
    {
        if (string.IsNullOrEmpty(subscriptions)) return;
        // Remove any quotes included by the CLI tool 'wscat'
        subscriptions = subscriptions!.Trim('\'');
        subscriptions = subscriptions.Trim('"');
        var trimmedStrList = subscriptions.Split(",");
        // Split always gives at least one entry, so -1 is always added; the list is then never
        // empty and all-invalid filters pass nothing.
        if (trimmedStrList.Length > 0)
            _FilterCodes.Add(-1);
        foreach (var t in trimmedStrList)
        {
            var trimmedStr = t.Trim(' ');
            var actionCode = 0;
            if (int.TryParse(trimmedStr, out var parsedActionCode))
            {
                // Zero marks an unknown code, so a code of 0 itself can never be used as a filter.
                actionCode = PLCInfo.ActionCodeExists((ActionCode.Code)parsedActionCode) ? parsedActionCode : 0;
                if (actionCode == 0)
                    Clients.Caller.NotifyInvalidFilter($"'{parsedActionCode}' is not a valid action name");
            }
            else
            {
                actionCode = (int)PLCInfo.ActionCodeFromName(trimmedStr);
                if (actionCode == 0)
                    Clients.Caller.NotifyInvalidFilter("'" + trimmedStr + "' is not a valid action name");
            }
            if (actionCode != 0)
            {
                _FilterCodes.Add(actionCode);
            }
        }
    }

    public override async Task OnConnectedAsync()
    {
        var context = Context.GetHttpContext();
        // Check if subscribe query param exists
        if (context != null && context.Request.Query.ContainsKey("subscribe"))
        {
            var subscriptions = context.Request.Query["subscribe"].FirstOrDefault();
            if (subscriptions != null)
            {
                BuildFilterList(subscriptions);
            }
        }
        var connectionId = _connectionId = Context.ConnectionId;
        _logger.LogInformation("Subscribe actions, ConnectionId:" + connectionId); // otherwise contains binary data and parsing errors occur
        // Create a typed hub client
        _client = Clients.Client(connectionId);
        _actionsService.RegisterSubscriber(this);
        await base.OnConnectedAsync();
    }

    public override async Task OnDisconnectedAsync(Exception exception)
    {
        var connectionId = _connectionId = Context.ConnectionId;
        _logger.LogInformation("Unsubscribe actions, ConnectionId:" + connectionId); // otherwise contains binary data and parsing errors occur
        // Deregistering before clearing the client stops the service from calling a hub whose
        // connection is gone.
        _actionsService.DeregisterSubscriber(this);
        _client = null;
        await base.OnDisconnectedAsync(exception);
    }
}
