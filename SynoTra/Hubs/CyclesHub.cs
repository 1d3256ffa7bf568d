using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Logging;

namespace SynoTra.Hubs;

/// <summary>
/// Forwards every PLC cycle update to the connected client, with no filtering.
/// </summary>
[Authorize]
public class CyclesHub : Hub<ICyclesHubClient>, ICyclesSubscriber
{
    private readonly ILogger<CyclesHub> _logger;
    private readonly ICyclesService _cyclesService;
    private ICyclesHubClient? _client;
    /// <summary>
    /// SignalR makes a new hub object for the disconnect: equal connection ids make it equal to the
    /// subscriber registered on connect, so that the deregistration removes that one.
    /// </summary>
    private string _connectionId;
    public override bool Equals(object obj) => obj is CyclesHub hub && hub._connectionId == _connectionId;
    public override int GetHashCode() => _connectionId?.GetHashCode() ?? 0;

    public CyclesHub(ILogger<CyclesHub> logger, ICyclesService cyclesService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _cyclesService = cyclesService ?? throw new ArgumentNullException(nameof(cyclesService));
    }

    public Task NotifyNewCycleDataAsync(GngPlcCycleData cycleData)
    {
        // Once the client is cleared on disconnect, further notifications return a completed task.
        return _client?.NotifyNewCycleDataAsync(cycleData) ?? Task.CompletedTask;
    }

    public override async Task OnConnectedAsync()
    {
        var context = Context.GetHttpContext();

        var connectionId = _connectionId = Context.ConnectionId;
        _logger.LogInformation("Subscribe cycles, ConnectionId:" + connectionId); // otherwise contains binary data and parsing errors occur
        // Create a typed hub client
        _client = Clients.Client(connectionId);
        _cyclesService.RegisterSubscriber(this);
        await base.OnConnectedAsync();
    }

    public override async Task OnDisconnectedAsync(Exception exception)
    {
        var connectionId = _connectionId = Context.ConnectionId;
        _logger.LogInformation("Unsubscribe cycles, ConnectionId:" + connectionId); // otherwise contains binary data and parsing errors occur
        // Deregister before clearing the client so no notification reaches a disconnected hub.
        _cyclesService.DeregisterSubscriber(this);
        _client = null;
        await base.OnDisconnectedAsync(exception);
    }
}
