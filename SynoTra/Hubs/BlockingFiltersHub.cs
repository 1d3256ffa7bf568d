using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core;
using SynoTra.Business.Core.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Logging;

namespace SynoTra.Hubs;

/// <summary>
/// Forwards every blocking-filter update to the connected client, with no filtering.
/// </summary>
[Authorize]
public class BlockingFiltersHub : Hub<IBlockingFiltersHubClient>, IBlockingFiltersSubscriber
{
    private readonly ILogger<BlockingFiltersHub> _logger;
    private readonly IBlockingFiltersService _blockingFiltersService;
    private IBlockingFiltersHubClient? _client;
    /// <summary>
    /// SignalR makes a new hub object for the disconnect: equal connection ids make it equal to the
    /// subscriber registered on connect, so that the deregistration removes that one.
    /// </summary>
    private string _connectionId;
    public override bool Equals(object obj) => obj is BlockingFiltersHub hub && hub._connectionId == _connectionId;
    public override int GetHashCode() => _connectionId?.GetHashCode() ?? 0;

    public BlockingFiltersHub(ILogger<BlockingFiltersHub> logger, IBlockingFiltersService blockingFiltersService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _blockingFiltersService = blockingFiltersService ?? throw new ArgumentNullException(nameof(blockingFiltersService));
    }

    public Task NotifyNewBlockingFilterDataAsync(BlockingFilterData blockingFilterData)
    {
        // Returns a completed task once the client is cleared, so late notifications after
        // disconnect do nothing.
        return _client?.NotifyNewBlockingFilterDataAsync(blockingFilterData) ?? Task.CompletedTask;
    }

    public override async Task OnConnectedAsync()
    {
        var context = Context.GetHttpContext();

        var connectionId = _connectionId = Context.ConnectionId;
        _logger.LogInformation("Subscribe blockingFilters, ConnectionId:" + connectionId); // otherwise contains binary data and parsing errors occur
        // Create a typed hub client
        _client = Clients.Client(connectionId);
        _blockingFiltersService.RegisterSubscriber(this);
        await base.OnConnectedAsync();
    }

    public override async Task OnDisconnectedAsync(Exception exception)
    {
        var connectionId = _connectionId = Context.ConnectionId;
        _logger.LogInformation("Unsubscribe blockingFilters, ConnectionId:" + connectionId); // otherwise contains binary data and parsing errors occur
        // Deregistering first stops the service from calling a hub whose client is about to be
        // cleared.
        _blockingFiltersService.DeregisterSubscriber(this);
        _client = null;
        await base.OnDisconnectedAsync(exception);
    }
}
