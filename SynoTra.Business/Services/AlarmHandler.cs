using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using SynoTra.Business.Core;
using SynoTra.Business.Core.Models;
using SynoTra.Business.Core.Services.History;
using SynoTra.Business.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using System.Text.Json.Nodes;

namespace SynoTra.Business.Services;

/// <summary>
/// Pushes the alarms of one hub connection: each event of the history whose event type an active
/// alarm of the setup watches, if the user may be notified of that alarm. The query decides
/// which details go with it.
/// </summary>
public class AlarmHandler : IAlarmHandler
{
    private readonly ILogger<AlarmHandler> _logger;
    private readonly IHistoryReader _history;
    private readonly IServerConnection _serverConnection;
    private readonly IUserRightsService _userRightsService;
    private readonly IMapper _mapper;

    private string _username = string.Empty;
    private bool _withAlarmData;
    private bool _withEventData;
    private bool _withMediaChannels;
    private CancellationTokenSource? _stop;
    private Task? _loop;

    public AlarmHandler(ILogger<AlarmHandler> logger, IHistoryReader history, IServerConnection serverConnection,
        IUserRightsService userRightsService, IMapper mapper)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _history = history ?? throw new ArgumentNullException(nameof(history));
        _serverConnection = serverConnection ?? throw new ArgumentNullException(nameof(serverConnection));
        _userRightsService = userRightsService ?? throw new ArgumentNullException(nameof(userRightsService));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public void SetupFromQuery(string username, IQueryCollection query)
    {
        _username = username ?? string.Empty;
        _withAlarmData = IsSet(query, "alarmdata");
        _withEventData = IsSet(query, "eventdata");
        _withMediaChannels = IsSet(query, "mediachannels");
    }

    /// <summary>
    /// Starts delivery at history index startIdx (-1: the oldest event held) and returns at once;
    /// delivery goes on until StopAsync.
    /// </summary>
    public Task StartAsync(IAlarmsHubClient hubClient, long startIdx)
    {
        if (!_userRightsService.IsAllowed_AlarmNotification(_username, Guid.Empty))
        {
            _logger.LogInformation("{User} gets no alarm notifications", _username);
            return Task.CompletedTask;
        }
        _stop = new CancellationTokenSource();
        _loop = Task.Run(() => DeliverAsync(hubClient, Math.Max(startIdx, 0), _stop.Token));
        return Task.CompletedTask;
    }

    public async Task StopAsync()
    {
        if (_stop == null)
            return;
        _stop.Cancel();
        try
        {
            await _loop!;
        }
        catch (OperationCanceledException)
        {
        }
    }

    private async Task DeliverAsync(IAlarmsHubClient hubClient, long next, CancellationToken token)
    {
        while (!token.IsCancellationRequested)
        {
            // An index older than the history gives its oldest event; a newer one gives none.
            var eventAndIndex = _history.GetEvent(next);
            if (eventAndIndex.Index == IHistoryReader.InvalidIndex)
            {
                await _history.WaitForNextEvent().WaitAsync(token);
                continue;
            }
            next = eventAndIndex.Index + 1;
            try
            {
                var notification = CreateNotification(eventAndIndex);
                if (notification != null)
                    await hubClient.NotifyAlarm(notification);
            }
            catch (Exception ex) when (ex is not OperationCanceledException)
            {
                _logger.LogError(ex, "Alarm notification for event index {Index} failed", eventAndIndex.Index);
            }
        }
    }

    private AlarmNotification? CreateNotification(EventAndIndex eventAndIndex)
    {
        var header = eventAndIndex.EventHeader;
        if (header == null)
            return null;
        var setup = _serverConnection.GetSetup();
        var eventType = setup.Events.FirstOrDefault(e => e.Settings?.EventTypeID == header.EventTypeID);
        var alarm = eventType == null ? null : setup.Alarms.FirstOrDefault(a => a.Active && a.Event == eventType.RegNode);
        if (alarm == null || !_userRightsService.IsAllowed_AlarmNotification(_username, alarm.Guid))
            return null;

        var json = JsonNode.Parse(eventAndIndex.EventAsJson);
        var notification = new AlarmNotification(alarm.Guid, eventAndIndex.EventNotificationType,
            header.StartTime ?? DateTimeOffset.Now, eventAndIndex.Index)
        {
            EventHeader = json?["Event"]?.DeepClone()
        };
        if (_withAlarmData)
            notification.Alarm = alarm;
        if (_withEventData)
        {
            notification.EventData = json?["EventData"]?.DeepClone();
            notification.EventAction = json?["Action"]?.DeepClone();
            notification.EventRaw = json;
        }
        if (_withMediaChannels)
        {
            notification.MediaChannels = setup.MediaChannels
                .Where(c => alarm.MediaChannels.Contains(c.MediaChannel) || alarm.AlarmMediaChannels.Contains(c.MediaChannel))
                .Select(c => _mapper.Map<MediaChannel>(c))
                .ToList();
        }
        return notification;
    }

    private static bool IsSet(IQueryCollection? query, string key)
    {
        return query != null && bool.TryParse(query[key].FirstOrDefault(), out var value) && value;
    }
}
