/*
 * Pushes PLC data to SignalR clients. Each hub subscribes its connection to a service when the
 * connection opens and unsubscribes it when the connection closes. In between, the service calls
 * the hub's Notify methods, which forward data to that one connection's client proxy. PLCHub
 * registers itself with one IPLCService under six subscriber interfaces: actions, blocking
 * filters, cycles, events, timers and tours. TimersHub and ToursHub each register for one kind of
 * data with their own service. Equality by connection id lets the hub object created for a
 * disconnect deregister the one that registered at connect.
 */
using FluentValidation;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.DBI.Abstractions;
using SynoTra.Hubs;
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Business.Core;
using SynoTra.Business.Core.Models;
using SynoTra.Business.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.SignalR;
using Newtonsoft.Json;
using Saunter.Attributes;
using System.Text.Json.Serialization;

namespace SynoTra.Hubs;

[Authorize]
[AsyncApi("plc")]
public class PLCHub : Hub<IPLCHubClient>, IToursSubscriber, ITimersSubscriber, ICyclesSubscriber, IActionsSubscriber, IEventsSubscriber, IBlockingFiltersSubscriber
{
    private readonly ILogger<TimersHub> _logger;
    private readonly IPLCService _plcService;
    private IPLCHubClient _client;
    /// <summary>
    /// SignalR makes a new hub object for the disconnect: equal connection ids make it equal to the
    /// subscriber registered on connect, so that the deregistration removes that one.
    /// </summary>
    private string _connectionId;
    /// <summary>
    /// Two hubs that both lack a connection id compare equal, and GetHashCode gives 0 for them, so
    /// hashing stays consistent with Equals.
    /// </summary>
    public override bool Equals(object obj) => obj is PLCHub hub && hub._connectionId == _connectionId;
    public override int GetHashCode() => _connectionId?.GetHashCode() ?? 0;

    public PLCHub(ILogger<TimersHub> logger, IPLCService plcService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _plcService = plcService ?? throw new ArgumentNullException(nameof(plcService));
    }

    //Subscriber made for actions
    #region Actions
    [ChannelParameter("code", typeof(string), Description = "Pass code subscriptions as query params<br>" +
        "The filter is a comma seperated list of subscribed actions, or empty for all actions<br>" +
        "Example: /actions?subscribe='1004,CustomAction,1203' - subscribes to action codes 1004,CustomAction and 1203")]
    [Channel("/actions")]
    [SubscribeOperation(typeof(GngAction), Summary = "Receive actions ", OperationId = "OnGngAction", Description = "Subscribtion to Gng actions. Actions maybe filtered")]
    public Task NotifyNewActionAsync(ActionCode.Code actionCode, object action)
    {
        // The proxy is set only in OnConnectedAsync. On a hub object where that has not run, or
        // after disconnect, the call completes at once and the data is dropped; the other Notify
        // methods behave the same way.
        return _client?.NotifyNewActionAsync(actionCode, action) ?? Task.CompletedTask;
    }

    #endregion

    //Subscriber made for cycles
    #region Cycles
    [Channel("/cycles")]
    [SubscribeOperation(typeof(GngPlcCycleData), OperationId = "OnGngCycleData",
        Summary = "Subscribtion to Gng cycles to receice GngPlcCycleData")]
    public Task NotifyNewCycleDataAsync(GngPlcCycleData cycleData)
    {
        return _client?.NotifyNewCycleDataAsync(cycleData) ?? Task.CompletedTask;
    }
    #endregion

    //Subscriber made for timers
    #region Timers
    [Channel("/timers")]
    [SubscribeOperation(typeof(GngPlcTimerData), OperationId = "OnGngTimerData", 
        Summary = "Subscribtion to Gng timers to receice GngPlcTimerData")]
    public Task NotifyNewTimerDataAsync(GngPlcTimerData timerData)
    {
        return _client?.NotifyNewTimerDataAsync(timerData) ?? Task.CompletedTask;
    }
    #endregion

    //Subscriber made for blocking filters
    #region BlockingFilters
    [Channel("/blockingFilters")]
    [SubscribeOperation(typeof(BlockingFilterData), Summary = "Receive blocking filters ", OperationId = "OnGngBlockingFilter", 
        Description = "Subscribtions to Gng blocking filters")]
    public Task NotifyNewBlockingFilterDataAsync(BlockingFilterData blockingFilterData)
    {
        return _client?.NotifyNewBlockingFilterDataAsync(blockingFilterData) ?? Task.CompletedTask;
    }
    #endregion

    //Subscriber made for tours plugin events
    #region Tours
    [Channel("/tours")]
    [SubscribeOperation(typeof(GngPlcTourData), OperationId = "OnGngTourData",
        Summary = "Subscribtion to Gng tours to receice GngPlcTourData")]
    public Task NotifyNewTourDataAsync(GngPlcTourData tourData)
    {
        return _client?.NotifyNewTourDataAsync(tourData) ?? Task.CompletedTask;
    }
    #endregion

    //Subscriber made for events
    #region Events
    [Channel("/events")]
    [SubscribeOperation(typeof(EventAndIndex), Description = "Subscribtion to Gng event to receice EventData", OperationId = "OnGngEvent", Summary = "Receive events")]
    public Task NotifyNewEventDataAsync(EventAndIndex eventData)
    {
        return _client?.NotifyNewEventDataAsync(eventData) ?? Task.CompletedTask;
    }
    #endregion

    public override async Task OnConnectedAsync()
    {
        var httpCtx = Context.GetHttpContext();
        // The id is stored before any registration, so Equals and GetHashCode already identify
        // this subscriber when the service adds it.
        var connectId = _connectionId = Context.ConnectionId;

        // The proxy is set before registering, so a notification delivered right after a
        // RegisterSubscriber call already has a client to reach.
        _client = Clients.Client(connectId);
        _logger.LogInformation("Subscribe actions, ConnectionId:" + connectId);
        // Each cast states which kind of subscriber the same object is registered as, so it ends
        // up registered six times, once per kind of data.
        _plcService.RegisterSubscriber((IActionsSubscriber)this);

        _logger.LogInformation("Subscribe blocking filters, ConnectionId:" + connectId);
        _plcService.RegisterSubscriber((IBlockingFiltersSubscriber)this);

        _logger.LogInformation("Subscribe cycles, ConnectionId:" + connectId);
        _plcService.RegisterSubscriber((ICyclesSubscriber)this);

        _logger.LogInformation("Subscribe events, ConnectionId:" + connectId);
        _plcService.RegisterSubscriber((IEventsSubscriber)this);

        _logger.LogInformation("Subscribe timers, ConnectionId:" + connectId);
        _plcService.RegisterSubscriber((ITimersSubscriber)this);

        _logger.LogInformation("Subscribe tours, ConnectionId:" + connectId);
        _plcService.RegisterSubscriber((IToursSubscriber)this);

        await base.OnConnectedAsync();
    }

    public override async Task OnDisconnectedAsync(Exception exception)
    {
        // The id must be taken from the current context before the deregistrations, because this
        // hub object was not the one that ran OnConnectedAsync. Without the id it would match no
        // registered subscriber and nothing would be removed.
        var connectId = _connectionId = Context.ConnectionId;
        _logger.LogInformation("Unsubscribe actions, ConnectionId:" + connectId);
        // Deregistration mirrors registration interface by interface, so each of the six
        // subscriptions made at connect is removed.
        _plcService.DeregisterSubscriber((IActionsSubscriber)this);

        _logger.LogInformation("Unsubscribe blocking filters, ConnectionId:" + connectId);
        _plcService.DeregisterSubscriber((IBlockingFiltersSubscriber)this);

        _logger.LogInformation("Unsubscribe cycles, ConnectionId:" + connectId);
        _plcService.DeregisterSubscriber((ICyclesSubscriber)this);

        _logger.LogInformation("Unsubscribe events, ConnectionId:" + connectId);
        _plcService.DeregisterSubscriber((IEventsSubscriber)this);

        _logger.LogInformation("Unsubscribe timers, ConnectionId:" + connectId);
        _plcService.DeregisterSubscriber((ITimersSubscriber)this);

        _logger.LogInformation("Unsubscribe tours, ConnectionId:" + connectId);
        _plcService.DeregisterSubscriber((IToursSubscriber)this);

        // Clears the proxy on this object, so any notification that still reaches it completes
        // without sending.
        _client = null;
        await base.OnDisconnectedAsync(exception);
    }
}

/// <summary>
/// Follows the same connect and disconnect pattern as PLCHub, but only for timer data and with
/// ITimersService as the service.
/// </summary>
[Authorize]
public class TimersHub : Hub<ITimersHubClient>, ITimersSubscriber
{
    private readonly ILogger<TimersHub> _logger;
    private readonly ITimersService _timersService;
    private ITimersHubClient _client;
    /// <summary>
    /// SignalR makes a new hub object for the disconnect: equal connection ids make it equal to the
    /// subscriber registered on connect, so that the deregistration removes that one.
    /// </summary>
    private string _connectionId;
    public override bool Equals(object obj) => obj is TimersHub hub && hub._connectionId == _connectionId;
    public override int GetHashCode() => _connectionId?.GetHashCode() ?? 0;

    public TimersHub(ILogger<TimersHub> logger, ITimersService timersService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _timersService = timersService ?? throw new ArgumentNullException(nameof(timersService));
    }

    public Task NotifyNewTimerDataAsync(GngPlcTimerData timerData)
    {
        return _client?.NotifyNewTimerDataAsync(timerData) ?? Task.CompletedTask;
    }

    public override async Task OnConnectedAsync()
    {
        var httpCtx = Context.GetHttpContext();
        // The id is stored before registration so that this object's equality is fixed when the
        // service adds it.
        var connectId = _connectionId = Context.ConnectionId;
        _logger.LogInformation("Subscribe timers, ConnectionId:" + connectId);

        // Proxy first, then registration, so the first timer notification can be forwarded.
        _client = Clients.Client(connectId);
        _timersService.RegisterSubscriber(this);
        await base.OnConnectedAsync();
    }

    public override async Task OnDisconnectedAsync(Exception exception)
    {
        // The id is read again here because a new hub object handles the disconnect, and
        // DeregisterSubscriber needs it to match the registered one.
        var connectId = _connectionId = Context.ConnectionId;
        _logger.LogInformation("Unsubscribe timers, ConnectionId:" + connectId);
        _timersService.DeregisterSubscriber(this);
        _client = null;
        await base.OnDisconnectedAsync(exception);
    }
}

/// <summary>
/// Same pattern as TimersHub, but for tour data with IToursService.
/// </summary>
[Authorize]
public class ToursHub : Hub<IToursHubClient>, IToursSubscriber
{
    private readonly ILogger<ToursHub> _logger;
    private readonly IToursService _toursService;
    private IToursHubClient _client;
    /// <summary>
    /// SignalR makes a new hub object for the disconnect: equal connection ids make it equal to the
    /// subscriber registered on connect, so that the deregistration removes that one.
    /// </summary>
    private string _connectionId;
    public override bool Equals(object obj) => obj is ToursHub hub && hub._connectionId == _connectionId;
    public override int GetHashCode() => _connectionId?.GetHashCode() ?? 0;

    public ToursHub(ILogger<ToursHub> logger, IToursService toursService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _toursService = toursService ?? throw new ArgumentNullException(nameof(toursService));
    }

    public Task NotifyNewTourDataAsync(GngPlcTourData tourData)
    {
        return _client?.NotifyNewTourDataAsync(tourData) ?? Task.CompletedTask;
    }

    public override async Task OnConnectedAsync()
    {
        var httpCtx = Context.GetHttpContext();
        var connectId = _connectionId = Context.ConnectionId;
        _logger.LogInformation("Subscribe tours, ConnectionId:" + connectId);

        // Proxy first, then registration, so the first tour notification can be forwarded.
        _client = Clients.Client(connectId);
        _toursService.RegisterSubscriber(this);
        await base.OnConnectedAsync();
    }

    public override async Task OnDisconnectedAsync(Exception exception)
    {
        // Reading the id before DeregisterSubscriber lets this new object equal the subscriber
        // registered at connect.
        var connectId = _connectionId = Context.ConnectionId;
        _logger.LogInformation("Unsubscribe tours, ConnectionId:" + connectId);
        _toursService.DeregisterSubscriber(this);
        _client = null;
        await base.OnDisconnectedAsync(exception);
    }
}
