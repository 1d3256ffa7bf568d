/*
 * Runs the connection lifecycle and the notification pipeline. After a successful connect,
 * InitAfterConnect does these steps in order: stops and awaits any previous worker, opens a new
 * PLC pull callback and cancellation source, starts the worker, fills the caches, subscribes to
 * every notification kind and registers the licensing delegates. The worker waits on the PLC
 * handle, the server connection handle and the cancellation token. PLC wakeups become typed
 * notifications that HandlePLCCallback routes to per-kind handlers, which write history or update
 * the shared caches, log, and notify the matching subscribers. Losing the connection clears the
 * caches and unregisters the licensing delegates.
 */
using AutoMapper;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core.Models;
using SynoTra.DBI.Abstractions;
using Microsoft.Extensions.Logging;
using Microsoft.Win32.SafeHandles;
using System.Collections;
using SynoTra.Business.Core.Services;
using System.Collections.Immutable;
using System.Text.Json;
using static SynoTra.Business.Core.Services.ILicensingService;

namespace SynoTra.Business.Core
{
	public partial class SelroLixServer : IServerConnection, IActionSender, IActionReceiver, IStatisticsService, IPLCService, IEventsService, IBlockingFiltersService, ITimersService, ICyclesService, IToursService
	{
		private GngServerConnectResult InternalConnect(GngServerConnectParams connectParams)
		{
			// The parameters are set on the server first because Connect takes no arguments and
			// uses the stored ones.
			_server.SetConnectParams(connectParams);
			var result = _server.Connect();
			// Only ConnectOk starts the worker, caches and subscriptions; any other result is
			// returned unchanged, and unlike AutoConnect no server version check is made here.
			if (result == GngServerConnectResult.ConnectOk)
			{
				_logger.LogInformation($"Connection established to {connectParams.Address}.");
				InitAfterConnect();
			}
			return result;
		}

		private void PlcWorker()
		{
			// The task is kept in _plcWorker so the next InitAfterConnect can cancel it and await
			// its end before opening a new callback.
			_plcWorker = Task.Run(async () =>
			{
				// Without a connection handle the loop is skipped and the task goes straight to
				// unsubscribing and closing the callback.
				if (_server.Connected(out SafeWaitHandle selrolixHandle))
				{
					while (!_plcCancel.IsCancellationRequested && _server.IsConnected)
					{
						// The array order fixes the indices WaitAny returns: 0 for the PLC
						// callback handle, 1 for the server connection handle, 2 for the
						// cancellation token.
						System.Threading.WaitHandle[] waitHandles = new System.Threading.WaitHandle[]
						{
							new System.Threading.ManualResetEvent(false) { SafeWaitHandle = _plcHandle },
							new System.Threading.ManualResetEvent(false) { SafeWaitHandle = selrolixHandle },
							_plcCancel.Token.WaitHandle
						};
						// Index 2 has no case; control falls to the loop condition, which sees the
						// cancellation request and leaves the loop, so the cleanup after it runs.
						switch (System.Threading.WaitHandle.WaitAny(waitHandles))
						{
							case 0:
								// At most 1024 notifications are pulled per wakeup, and the
								// handler runs only when at least one arrived.
								if (_plc.GetNotifications(out GngPlcNotification[] notifications, 1024, false) > 0)
								{
									await HandlePLCCallback(notifications);
								}
								break;

							// connection lost
							case 1:
								// This path returns from the task directly, so the unsubscribe and
								// callback close after the loop are reached only through
								// cancellation, IsConnected turning false, or a missing handle.
								HandleConnectionLost();
								return;
						}
					}
				}

				// All subscriptions are dropped before the callback handle is closed.
				_plc.UnsubscribeAll();
				_plc.CloseCallback();
			});
		}
		private async void InitAfterConnect()
		{
			// The old worker must finish before the callback handle and token it reads are
			// replaced; on the first connect _plcWorker is still the completed placeholder, so
			// this returns at once.
			await _plcCancel.CancelAsync();
			await _plcWorker;

			// Opened before the worker starts because the worker waits on this handle.
			_plcHandle = _plc.OpenPullCallback();
			_plcCancel = new System.Threading.CancellationTokenSource();
			PlcWorker();

			// Fill initial cache
			InitializeCache();

			// Subscribe
			_plc.SubscribeActionsAll();
			// Each notification kind is subscribed separately after the caches are filled, so
			// later notifications update state that already holds the enumerated items.
			_plc.SubscribeEventsAll();
			_plc.SubscribeBlockingFiltersAll();
			_plc.SubscribeTimersAll();
			_plc.SubscribeCyclesAll();
			_plc.SubscribeToursAll();

			// Refresh licenses
			_licensingService.SetServerGuid(_server.GetServerInfo()?.ServerGUID ?? Guid.Empty);
			// The delegate fields are the same instances HandleConnectionLost later passes to the
			// Unregister calls, so registration and removal match.
			_licensingService.RegisterGetLicense(_getLicenseDelegate);
			_licensingService.RegisterReleaseLicense(_releaseLicenseDelegate);
			// Refresh runs only after the server GUID (Guid.Empty when no server info comes back)
			// and both delegates are set.
			_licensingService.RefreshLicenses();
		}

		private void ClearCache()
		{
			_currentBlockingFilters.Clear();
			_currentCycles.Clear();
			_currentTimers.Clear();
			_currentTours.Clear();
			// The registry is cleared together with the caches; the setup counter is left
			// unchanged, so CurrentSetupId keeps its value until the next InitializeCache.
			_registry.Clear();
		}

		private void InitializeCache()
		{
			// Each Init step only adds or overwrites entries, so a reload keeps items that no
			// longer enumerate until a stop notification or ClearCache removes them.
			InitCurrentBlockingFilters();
			InitCurrentCycles();
			InitCurrentTimers();
			InitCurrentTours();
			// Read registry / setup
			_registry.ReadNodes(new GngRegistryReadRequest[] { new GngRegistryReadRequest("/", 0) });
			// Bumping counter and time changes CurrentSetupId; for example a counter of 500
			// becomes 501, so callers comparing ids see a new setup after each reload.
			_setupChangedCtr++;
			_setupChandedTime = DateTime.UtcNow;
		}

		/// <summary>
		/// returns a string that is changed for all changed in the server state that may lead to invalidate client caches
		/// </summary>
		public string CurrentSetupId()
		{
			// The id is built as counter, colon, time text, and is meant only to be compared for
			// change, not parsed.
			return $"{_setupChangedCtr}:{_setupChandedTime}";
		}

		private void InitCurrentBlockingFilters()
		{
			// Items come back as an untyped ArrayList of notifications, and each is unpacked to
			// its filter data; if a FilterID repeats, the last item wins.
			_plc.EnumerateBlockingFilters(out ArrayList items, false);
			foreach (var blockingFilter in items.Cast<GngPlcNotification>().Select(x => x.GetBlockingFilterData()))
			{
				_currentBlockingFilters.AddOrUpdate(
					blockingFilter.FilterID,
					blockingFilter,
					(_, _) => blockingFilter);
			}
		}

		private void InitCurrentCycles()
		{
			// Same upsert pattern as the blocking filters, keyed by CycleID.
			_plc.EnumerateCycles(out ArrayList items, false);
			foreach (var cycle in items.Cast<GngPlcNotification>().Select(x => x.GetCycleData()))
			{
				_currentCycles.AddOrUpdate(
					cycle.CycleID,
					cycle,
					(_, _) => cycle);
			}
		}

		private void InitCurrentTimers()
		{
			// Same upsert pattern, keyed by TimerID.
			_plc.EnumerateTimers(out ArrayList items, false);
			foreach (var timer in items.Cast<GngPlcNotification>().Select(x => x.GetTimerData()))
			{
				_currentTimers.AddOrUpdate(
					timer.TimerID,
					timer,
					(_, _) => timer);
			}
		}

		private void InitCurrentTours()
		{
			// Same upsert pattern, keyed by TourID.
			_plc.EnumerateTours(out ArrayList items, false);
			foreach (var tour in items.Cast<GngPlcNotification>().Select(x => x.GetTourData()))
			{
				_currentTours.AddOrUpdate(
					tour.TourID,
					tour,
					(_, _) => tour);
			}
		}

		private async Task HandlePLCCallback(GngPlcNotification[] notifications)
		{
			// Notifications are handled in order, and each handler is awaited before the next one
			// starts.
			foreach (var notification in notifications)
			{
				try
				{
					// The JSON text comes back through the out parameter together with the type;
					// types without a case are only disposed.
					switch (notification.GetAsJson(out string data, uint.MaxValue))
					{
						case GngPlcNotificationType.ActionNotification:
							// Get actual action from notification
							using (var action = GngAction.Create(notification.GetAction()))
							{
								// Awaited inside the using, so the action is disposed only after
								// the handler returns; any work the handler defers must not touch
								// the action.
								await HandleNewActionDataAsync(action, data);
							}

							break;

						case GngPlcNotificationType.EventNotification:
							// Get actual event from notification
							using (var eventData = notification.GetEventData())
							{
								await HandleNewEventDataAsync(eventData, data);
							}
							break;

						case GngPlcNotificationType.BlockingFilterNotification:
							var blockingFilter = notification.GetBlockingFilterData();
							await HandleNewBlockingFilterDataAsync(blockingFilter);
							break;

						case GngPlcNotificationType.TourNotification:
							var tour = notification.GetTourData();
							await HandleNewTourDataAsync(tour);
							break;

						case GngPlcNotificationType.CycleNotification:
							var cycle = notification.GetCycleData();
							await HandleNewCycleDataAsync(cycle);
							break;

						case GngPlcNotificationType.TimerNotification:
							var timer = notification.GetTimerData();
							await HandleNewTimerDataAsync(timer);
							break;
					}
				}
				finally
				{
					// Runs even when a handler throws; the exception then leaves the loop and ends
					// the worker task, and later notifications in the batch are not processed.
					notification.Dispose();
				}
			}
		}

		private Task HandleNewActionDataAsync(GngAction action, string json)
		{
			// A missing action payload or empty JSON drops the notification without writing
			// history.
			if (action.Action == null || string.IsNullOrEmpty(json))
			{
				return Task.CompletedTask;
			}

			if (action.ActionCode == ActionCode.Code.ACTION_SYSTEM_SETTINGS_CHANGED)
			{
				// Settings changes are applied synchronously, before history and subscribers, so
				// any cache reload finishes first.
				HandleSystemSettingsChanged(new ALVEZO.Ellevia.Actions.System.SystemSettingsChanged(action.Action));
			}

			_historyWriter.AddAction(json);

			// Subscribers are notified on the thread pool, so this method returns without waiting
			// for them.
			if (_actionsSubscriber.Any())
			{
				// The code is copied out because the caller disposes the action once this method
				// returns, which can happen before the background task runs.
				var actionCode = action.ActionCode;
				_ = Task.Run(async () =>
				{
					JsonSerializer.Deserialize<object>(json);
					// The list read here is the immutable snapshot of that moment; each subscriber
					// is awaited in turn, and one registered later misses this action.
					foreach (var subscriber in _actionsSubscriber)
					{
						await subscriber.NotifyNewActionAsync(actionCode, json);
					}
				});
			}

			return Task.CompletedTask;
		}

		private void IterateJsonDocument(JsonElement jsonElement, ref string path)
		{
			switch (jsonElement.ValueKind)
			{
				case JsonValueKind.Object:
					{
						path += ".";
						foreach (JsonProperty jsonProperty in jsonElement.EnumerateObject())
						{
							var parentPath = path;
							path += jsonProperty.Name; ;
							Console.WriteLine(path);
							this._jsonElementsByPath.Add(path, jsonElement);
							this.IterateJsonDocument(jsonProperty.Value, ref path);
							path = parentPath;
						}
						path = path.Substring(0, path.Length - 1);
					}
					break;
				case JsonValueKind.Array:
					{
						foreach (JsonElement arrayItem in jsonElement.EnumerateArray())
							this.IterateJsonDocument(arrayItem, ref path);
					}
					break;
				case JsonValueKind.String:
					break;
				case JsonValueKind.Number:
					break;
				case JsonValueKind.True:
					break;
				case JsonValueKind.False:
					break;
				case JsonValueKind.Null:
					break;
				default:
					break;
			}
		}
		private async Task HandleNewEventDataAsync(GngPlcEventData? eventDataObject, string eventDataAsJson)
		{
			if (eventDataObject is null)
			{
				return;
			}

			var jsonIndex = eventDataAsJson.IndexOf("\"Event\":");
			if (jsonIndex >= 0)
			{
				eventDataAsJson.Insert(jsonIndex, $"\"NotificationType\": {eventDataObject.EventNotificationType},");
			}

			// The history writer turns the JSON into the event record that subscribers receive, so
			// history is written before anyone is notified.
			var eventData = _historyWriter.AddEvent(eventDataAsJson, eventDataObject.EventNotificationType);

			if (_eventsSubscriber.Any())
			{
				// Subscribers are awaited one after another on the worker, so a slow subscriber
				// delays the next PLC notification.
				foreach (var subscriber in _eventsSubscriber)
				{
					await subscriber.NotifyNewEventDataAsync(eventData);
				}
			}
		}

		private async Task HandleNewBlockingFilterDataAsync(GngPlcBlockingFilterData? blockingFilterData)
		{
			if (blockingFilterData is null)
			{
				return;
			}

			var filterID = blockingFilterData.FilterID;
			var filterState = blockingFilterData.Active
				? "activated"
				: "deactivated";
			_logger.LogInformation($"Blocking filter {blockingFilterData.FilterName} ({filterID}) {filterState}");
			// The cache is updated before subscribers are told, so a subscriber calling
			// GetBlockingFilters already sees the new state.
			_currentBlockingFilters.AddOrUpdate(
				filterID,
				blockingFilterData,
				(_, _) => blockingFilterData);

			// Mapped once, and the same DTO instance goes to every subscriber.
			BlockingFilterData blockingFilterDataDto = _mapper.Map<BlockingFilterData>(blockingFilterData);
			foreach (var subscriber in _blockingFiltersSubscriber)
			{
				await subscriber.NotifyNewBlockingFilterDataAsync(blockingFilterDataDto);
			}
		}

		private async Task HandleNewTourDataAsync(GngPlcTourData? tourData)
		{
			if (tourData is null)
			{
				return;
			}

			string tourName = tourData.Name;
			int tourID = tourData.TourID;
			string tourState = tourData.TourNotificationType.ToDisplayText();

			_logger.LogInformation($"Tour {tourName} ({tourID}) {tourState}");

			// A Stopped notification removes the tour from the cache and every other state upserts
			// it; subscribers are notified in both cases.
			if (tourData.TourNotificationType == GngPlcTourNotificationType.Stopped)
			{
				_currentTours.TryRemove(tourID, out _);
			}
			else
			{
				_currentTours.AddOrUpdate(
					tourID,
					tourData,
					(_, _) => tourData);
			}

			foreach (var subscriber in _toursSubscriber)
			{
				await subscriber.NotifyNewTourDataAsync(tourData);
			}
		}

		private async Task HandleNewCycleDataAsync(GngPlcCycleData? cycleData)
		{
			if (cycleData is null)
			{
				return;
			}

			string cycleName = cycleData.Name;
			int cycleID = cycleData.CycleID;
			string cycleState = cycleData.CycleNotificationType.ToDisplayText();

			_logger.LogInformation($"Cycle {cycleName} ({cycleID}) {cycleState}");

			// Same rule as tours: Stopped removes the cycle, and any other state upserts it.
			if (cycleData.CycleNotificationType == GngPlcCycleNotificationType.Stopped)
			{
				_currentCycles.TryRemove(cycleID, out _);
			}
			else
			{
				_currentCycles.AddOrUpdate(
					cycleID,
					cycleData,
					(_, _) => cycleData);

			}

			foreach (var subscriber in _cycleSubscriber)
			{
				await subscriber.NotifyNewCycleDataAsync(cycleData);
			}
		}

		private async Task HandleNewTimerDataAsync(GngPlcTimerData? timerData)
		{
			if (timerData is null)
			{
				return;
			}

			var timerID = timerData.TimerID;
			var timerState = timerData.Running
				? "started"
				: "stopped";

			_logger.LogInformation($"Timer {timerData.Name} ({timerID}) {timerState}");

			// Timers are never removed; Running only chooses the log text, so stopped timers stay
			// in the cache.
			_currentTimers.AddOrUpdate(
				timerID,
				timerData,
				(_, _) => timerData);

			foreach (var subscriber in _timersSubscriber)
			{
				await subscriber.NotifyNewTimerDataAsync(timerData);
			}
		}

		private void HandleConnectionLost()
		{
			_logger.LogInformation("Connection lost");
			_server.Disconnect(-1);
			// clear cache
			ClearCache();
			// Unregisters the same delegate instances InitAfterConnect registered, then lets the
			// licensing service react to the loss.
			_licensingService.UnregisterGetLicense(_getLicenseDelegate);
			_licensingService.UnregisterReleaseLicense(_releaseLicenseDelegate);
			_licensingService.HandleConnectionLost();
		}

		private void HandleSystemSettingsChanged(ALVEZO.Ellevia.Actions.System.SystemSettingsChanged action)
		{
			_logger.LogInformation($"System settings changed at {action.Date}");
			// SetupChanged re-enumerates the caches and rereads the registry, which also changes
			// CurrentSetupId; LicenceChanged only refreshes licenses.
			if (action.SetupChanged)
			{
				InitializeCache();
			}
			if (action.LicenceChanged)
			{
				_licensingService.RefreshLicenses();
			}
		}

		#region licenses
		public bool GetLicense(ALVEZO.Ellevia.Wrapper.Licences.TypeID licenseTypeID, Guid resourceGUID)
		{
			// Called through _getLicenseDelegate by the licensing service. When not connected it
			// returns false without a server call; otherwise it returns the server's answer.
			if (_server is null || !_server.IsConnected)
			{
				return false;
			}
			var result = _server.GetLicence(licenseTypeID, resourceGUID);
			return result;
		}

		public void ReleaseLicense(ALVEZO.Ellevia.Wrapper.Licences.TypeID licenseTypeID, Guid resourceGUID)
		{
			// Does nothing when not connected.
			if (_server is null || !_server.IsConnected)
			{
				return;
			}
			_server.ReleaseLicence(licenseTypeID, resourceGUID);
		}
		#endregion
	}
}
