/*
 * Streams events to one SignalR connection. On connect it reads an optional subscribe filter of
 * event ids or names from the query, registers itself with the events service and starts a reader
 * loop. The service calls NotifyNewEventDataAsync, which filters each event and puts it into a
 * bounded queue. The loop drains that queue to the client, so the service's call returns at once
 * and never waits for the network send. On disconnect the hub deregisters by connection id and
 * clears the client.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core;
using SynoTra.Business.Core.Models;
using Ellevia.GSharedUtilitiesNET;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Logging;
using System.Threading.Channels;

namespace SynoTra.Hubs;

[Authorize]
public class EventsHub : Hub<IEventsHubClient>, IEventsSubscriber
{
    private readonly IServerConnection _connection;
    private readonly ILogger<EventsHub> _logger;
    private readonly IEventsService _eventsService;

    private IEventsHubClient? _client;
    /// <summary>
    /// SignalR makes a new hub object for the disconnect: equal connection ids make it equal to the
    /// subscriber registered on connect, so that the deregistration removes that one.
    /// </summary>
    private string _connectionId;
    public override bool Equals(object obj) => obj is EventsHub hub && hub._connectionId == _connectionId;
    public override int GetHashCode() => _connectionId?.GetHashCode() ?? 0;
    private Task? _senderTask;
    CancellationTokenSource _cancellationTokenSource = new();
    Channel<EventAndIndex>? _queue = null;

    /// <summary>
    /// Event type ids the client asked for. An empty list lets every event through. Only
    /// BuildFilterList fills it, during OnConnectedAsync.
    /// </summary>
    private List<long> _filterEventIds = new();

    public EventsHub(ILogger<EventsHub> logger, IServerConnection connection, IEventsService eventsService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _connection = connection ?? throw new ArgumentNullException(nameof(connection));
        _eventsService = eventsService ?? throw new ArgumentNullException(nameof(eventsService));
        // The queue holds at most 100 pending events. When the client falls behind, a write to a
        // full queue discards the oldest queued event, so TryWrite still succeeds and the newest
        // events are kept.
        var channelOptions = new BoundedChannelOptions(100)
        {
            FullMode = BoundedChannelFullMode.DropOldest,
            SingleReader = true,
            SingleWriter = true
        };
        _queue = Channel.CreateBounded<EventAndIndex>(channelOptions);
    }

    private bool Pass2Client(EventAndIndex eventData)
    {
        // With a non-empty filter, the event's type id must be in the list for the event to be
        // queued.
        if (_filterEventIds.Count != 0 &&
            !_filterEventIds.Contains(eventData.EventHeader.EventTypeID))
        {
            return false; // not for eventData filter
        }

        return true;
    }

    private bool QueueReceivedEvent(EventAndIndex eventData, string eventDataJson)
    {
        if (!Pass2Client(eventData))
        {
            return false;
        }
        return _queue!.Writer.TryWrite(eventData);
    }

    public Task NotifyNewEventDataAsync(EventAndIndex eventData)
    {
        // The write result is ignored; filtered and queued events both give the caller a completed
        // task.
        QueueReceivedEvent(eventData, "");
        return Task.CompletedTask;
    }

    private void BuildFilterList(string? subscriptions)
    {
        if (subscriptions == null) return;
        // Remove any quotes included by the CLI tool 'wscat'
        subscriptions = subscriptions.Trim('\'');
        subscriptions = subscriptions.Trim('"');
        var trimmedStrList = subscriptions.Split(",");
        // A non-empty string always splits into at least one entry, so -1 is always added first.
        // This way the filter is never empty once subscribe was given. If every entry is invalid,
        // the list is just [-1] and only type id -1 gets through, rather than every event.
        if (trimmedStrList.Length > 0)
            _filterEventIds.Add(-1);
        // The setup is fetched once, and every entry is looked up in its Events.
        GSetConfigurationObject config = _connection.GetSetup();
        foreach (var t in trimmedStrList)
        {
            var trimmedStr = t.Trim(' ');
            // 0 marks a failed lookup in both branches, so such entries are reported to the caller
            // and skipped. Example: subscribe='Door, 7' has its quotes trimmed and splits into
            // "Door" and " 7". If Door has type id 12 and no event has id 7, the list ends as [-1,
            // 12] and the caller is told '7' is invalid.
            var eventTypeId = 0;
            if (long.TryParse(trimmedStr, out var parsedEventId))
            {
                var foundEvent = config.Events.FirstOrDefault(e => e.Settings.EventTypeID == parsedEventId);
                eventTypeId = foundEvent is not null ? (int)parsedEventId : 0;
                if (eventTypeId == 0)
                    Clients.Caller.NotifyInvalidFilter($"'{parsedEventId}' is not a valid event id");
            }
            else
            {
                // Names are compared ignoring case.
                var foundEvent = config.Events
                    .FirstOrDefault(e => e.Name.Equals(trimmedStr, StringComparison.InvariantCultureIgnoreCase));
                if (foundEvent != null)
                {
                    eventTypeId = (int)foundEvent.Settings.EventTypeID;
                }
                if (eventTypeId == 0)
                    Clients.Caller.NotifyInvalidFilter("'" + trimmedStr + "' is not a valid event name");
            }
            if (eventTypeId != 0)
            {
                _filterEventIds.Add(eventTypeId);
            }
        }
    }

    public override async Task OnConnectedAsync()
    {
        var context = Context.GetHttpContext();
        // Without an HTTP context the hub neither registers nor starts the reader, so this
        // connection receives nothing.
        if (context == null)
            return;

        // get directly the query params
        var subscriptions = context?.Request.Query!["subscribe"].FirstOrDefault();
        if (!string.IsNullOrEmpty(subscriptions))
        {
            BuildFilterList(subscriptions);
        }

        var connectionId = _connectionId = Context.ConnectionId;
        _logger.LogInformation("Subscribe events, ConnectionId:" + connectionId); // otherwise contains binary data and parsing errors occur
        // Create a typed hub client
        _client = Clients.Client(connectionId);
        _eventsService.RegisterSubscriber(this);
        await base.OnConnectedAsync();

        // The reader starts only after registration, and events queued before it starts are kept.
        // It ends with the connection: the disconnect runs on another hub object.
        _senderTask = ReadChannelAndSend(Context.ConnectionAborted);
    }

    private async Task ReadChannelAndSend(CancellationToken cancellationToken)
    {
        try
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                // ReadAsync waits until an item arrives and throws when the token is cancelled.
                EventAndIndex? data = await _queue!.Reader.ReadAsync(cancellationToken);
                if (data is not null &&
                    _client is not null)
                {
                    await _client.NotifyNewEventDataAsync(data);
                }
            }
        }
        catch (Exception ex)
        {
            // Any exception ends the loop and is only logged as a warning, whether it comes from
            // the cancellation when the connection ends or from a failed send.
            _logger.LogWarning("ReadChannelAndSend: " + ex.Message);
        }
    }

    public override async Task OnDisconnectedAsync(Exception exception)
    {
        var connectionId = _connectionId = Context.ConnectionId;
        _logger.LogInformation("Unsubscribe events, ConnectionId:" + connectionId); // otherwise contains binary data and parsing errors occur
        _eventsService.DeregisterSubscriber(this);
        _client = null;
        _cancellationTokenSource.Cancel();
        if (_senderTask != null)
            await _senderTask;
        await base.OnDisconnectedAsync(exception);
    }
}
