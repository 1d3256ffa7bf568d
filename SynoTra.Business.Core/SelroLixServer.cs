/*
 * Exposes the public surface of the server connection: explicit and automatic connect, status and
 * statistics queries, setup retrieval, media channels, and commands for events, blocking filters,
 * timers, cycles and tours. Each command first looks up its target and throws
 * ResourceNotFoundException before any PLC call when the target is missing. Events come from a
 * live PLC enumeration; filters, timers, cycles and tours come from the caches that notifications
 * keep current. Subscriber lists are immutable and swapped under a per-kind lock, so the
 * notification path can enumerate them without locking. Action and event text is read from two
 * bounded channels, and stored history through the history reader.
 */
using AutoMapper;
using ALVEZO.Ellevia;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core.Exceptions;
using SynoTra.Business.Core.Models;
using SynoTra.Business.Core.Options;
using SynoTra.Business.Core.Services;
using SynoTra.Business.Core.Services.History;
using SynoTra.Common;
using SynoTra.DBI.Abstractions;
using Ellevia.GSharedUtilitiesNET;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Microsoft.Win32.SafeHandles;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading.Tasks;
using System.Threading.Channels;
using static SynoTra.Business.Core.Services.ILicensingService;
using Models = SynoTra.Business.Core.Models;

namespace SynoTra.Business.Core
{
	public partial class SelroLixServer : IServerConnection, IGngServerConnectionState, IActionSender, IActionReceiver, IStatisticsService, IPLCService, IActionsService, IEventsService, IBlockingFiltersService, ITimersService, ICyclesService, IToursService
	{
		private readonly ILogger<SelroLixServer> _logger;
		private readonly IExternalConnector _connector;
		/// <summary>
		/// Bounded to MaxActionChannelSize; when full, a write discards the oldest entry instead of
		/// waiting. ReadActions consumes this channel.
		/// </summary>
		private readonly Channel<string> _receiveActionChannel;
		/// <summary>
		/// Same bound and drop rule as the action channel; ReadEvents consumes it.
		/// </summary>
		private readonly Channel<string> _receiveEventChannel;
		/// <summary>
		/// Placeholder until InitAfterConnect stores the PLC pull-callback handle here for the
		/// worker to wait on.
		/// </summary>
		private Microsoft.Win32.SafeHandles.SafeWaitHandle _plcHandle = new Microsoft.Win32.SafeHandles.SafeWaitHandle();
		/// <summary>
		/// Starts completed so the first InitAfterConnect can await it when no worker exists yet.
		/// </summary>
		private Task _plcWorker = Task.CompletedTask;
		/// <summary>
		/// Cancelled and replaced on every connect; the worker checks the instance that is current
		/// when it runs.
		/// </summary>
		private System.Threading.CancellationTokenSource _plcCancel = new System.Threading.CancellationTokenSource();
		private readonly IGngServer _server;
		private readonly IGngPLCWrapper _plc;
		private readonly GngRegistry _registry;
		private long _setupChangedCtr = new Random().Next(); // init counter with random number => changed numbers differ between now and previous startup
		private DateTimeOffset _setupChandedTime = DateTimeOffset.UtcNow;
		/// <summary>
		/// The Get methods for filters, timers, cycles and tours read these caches rather than the
		/// PLC. They are filled by the initial enumeration and then kept current by notifications.
		/// </summary>
		private readonly ConcurrentDictionary<Guid, GngPlcBlockingFilterData> _currentBlockingFilters = new();
		private readonly ConcurrentDictionary<int, GngPlcCycleData> _currentCycles = new();
		private readonly ConcurrentDictionary<int, GngPlcTimerData> _currentTimers = new();
		private readonly ConcurrentDictionary<int, GngPlcTourData> _currentTours = new();
		protected readonly IMapper _mapper;
		private readonly IHistoryWriter _historyWriter;
		private readonly IHistoryReader _historyReader;
		private readonly IOptions<ConnectionOptions> _options;
		/// <summary>
		/// Each subscriber kind has its own lock, which guards only the swap of the matching list
		/// below.
		/// </summary>
		private object _actionsSubscriberSync = new();
		private object _eventsSubscriberSync = new();
		private object _blockingFiltersSubscriberSync = new();
		private object _cycleSubscriberSync = new();
		private object _timersSubscriberSync = new();
		private object _toursSubscriberSync = new();
		/// <summary>
		/// Replaced rather than changed in place, so a handler enumerating the list is unaffected
		/// by a concurrent register or deregister.
		/// </summary>
		private ImmutableList<IActionsSubscriber> _actionsSubscriber = ImmutableList<IActionsSubscriber>.Empty;
		private ImmutableList<IEventsSubscriber> _eventsSubscriber = ImmutableList<IEventsSubscriber>.Empty;
		private ImmutableList<IBlockingFiltersSubscriber> _blockingFiltersSubscriber = ImmutableList<IBlockingFiltersSubscriber>.Empty;
		private ImmutableList<ICyclesSubscriber> _cycleSubscriber = ImmutableList<ICyclesSubscriber>.Empty;
		private ImmutableList<ITimersSubscriber> _timersSubscriber = ImmutableList<ITimersSubscriber>.Empty;
		private ImmutableList<IToursSubscriber> _toursSubscriber = ImmutableList<IToursSubscriber>.Empty;
		private readonly Search _search;
		private readonly ILicensingService _licensingService;
		/// <summary>
		/// Kept in fields so the licensing service receives the same delegate instances on
		/// registration and on unregistration.
		/// </summary>
		private readonly GetLicenseDelegate _getLicenseDelegate;
		private readonly ReleaseLicenseDelegate _releaseLicenseDelegate;
		private int uniqueConnectionNumber;
		private bool _disposed;
		private Dictionary<string, JsonElement> _jsonElementsByPath = new();

		public int UniqueConnectionNumber => uniqueConnectionNumber;

		public int CreateUniqueConnectionNumber()
		{
			// Pre-increment: the first call returns 1, the next 2, and UniqueConnectionNumber
			// reports the last value handed out.
			return ++uniqueConnectionNumber;
		}

		public SelroLixServer(
			ILogger<SelroLixServer> logger,
			IMapper mapper,
			IOptions<ConnectionOptions> options,
			IOptions<HistoryOptions> historyOptions,
			IHistoryWriter historyWriter,
			IHistoryReader historyReader,
			IExternalConnector connector,
			ILicensingService licensingService,
			IGngServer? gngServer = null)
		{
			// Every injected dependency except the server must be non-null; the server is
			// optional.
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
			_options = options ?? throw new ArgumentNullException(nameof(options));
			_historyWriter = historyWriter ?? throw new ArgumentNullException(nameof(historyWriter));
			_historyReader = historyReader ?? throw new ArgumentNullException(nameof(historyReader));
			_connector = connector ?? throw new ArgumentNullException(nameof(connector));
			_licensingService = licensingService ?? throw new ArgumentNullException(nameof(licensingService));
			// Both channels use the same size limit taken from the history options.
			var maxActionChannelSize = historyOptions.Value.MaxActionChannelSize;
			_receiveActionChannel = Channel.CreateBounded<string>(new BoundedChannelOptions(maxActionChannelSize) { FullMode = BoundedChannelFullMode.DropOldest });
			_receiveEventChannel = Channel.CreateBounded<string>(new BoundedChannelOptions(maxActionChannelSize) { FullMode = BoundedChannelFullMode.DropOldest });
			// Without an injected server a new CGngServer is created; the PLC wrapper, registry
			// and search are always built from whichever server is used.
			_server = gngServer ?? new CGngServer();
			_plc = _server.CreatePLC();
			_registry = _server.CreateRegistry();
			_search = new Search(_server, new CGngRegistry(_registry));
			_getLicenseDelegate = new GetLicenseDelegate(GetLicense);
			_releaseLicenseDelegate = new ReleaseLicenseDelegate(ReleaseLicense);
		}

		/// <summary>
		/// A configured address of "standalone", in any letter case, counts as connected with no
		/// server session, so checks built on this property, CanUsePLC included, pass in that mode.
		/// </summary>
		public bool IsConnected => _options.Value.Address.ToLower() == "standalone" || (_server is not null && _server.IsConnected);

		private bool CanUsePLC => IsConnected && _plc is not null;

		public GngServerConnectResult Connect(string address, string username, string password, bool encoded = false)
		{
			// With encoded true the password is passed through unchanged; otherwise it is encoded
			// first.
			var encodedPassword = encoded ? password : DBIHelperFunctions.EncodePassword(password);
			// The params are disposed when InternalConnect returns.
			using (GngServerConnectParams connectParams = new GngServerConnectParams(address, username, encodedPassword))
			{
				return InternalConnect(connectParams);
			}
		}

		public bool CheckServerVersion()
		{
			var serverInfo = _server.GetServerInfo();
			// True for a ProductVersionMS_Hi of 7 or more; AutoConnect disconnects when this check
			// fails.
			return serverInfo.ProductVersionMS_Hi >= 7;
		}

		public bool IsDemoMode()
		{
			var serverInfo = _server.GetServerInfo();
			// True only when the operation mode field equals 2.
			return serverInfo.SAMOperationMode == 2;
		}

		public GngServerConnectResult AutoConnect(string address)
		{
			GngServerConnectResult result;
			// Both credentials must be configured. If either is missing, the given address is
			// ignored and an auto-login to the local machine is tried with no password.
			if (!string.IsNullOrEmpty(_options.Value.Username) && !string.IsNullOrEmpty(_options.Value.Password))
			{
				using GngServerConnectParams cp = new GngServerConnectParams(address, _options.Value.Username, DBIHelperFunctions.EncodePassword((_options.Value.Password)));
				result = _connector.Connect(_server, cp);
				_logger.LogInformation($"connecting {cp.Username} to {address} returned: {result}");
			}
			else
			{
				// Overwriting address makes the log lines below report the loopback address
				// actually used.
				address = "127.0.0.1";
				using GngServerConnectParams cp = new GngServerConnectParams(address, "$AUTOLOGIN", null);
				result = _connector.Connect(_server, cp);
				_logger.LogInformation($"connecting {cp.Username} to {address} returned: {result}");
			}

			if (result == GngServerConnectResult.ConnectOk)
			{
				_logger.LogInformation($"Connection established to {address}.");
				// A server that is too old is disconnected at once and reported as
				// VersionMismatch, so no worker, caches or subscriptions are set up.
				if (!CheckServerVersion())
				{
					_logger.LogInformation("server to old.. disconnecting");
					_server.Disconnect();
					result = GngServerConnectResult.VersionMismatch;
				}
				else
				{
					InitAfterConnect();
				}
			}

			return result;
		}
		public void Disconnect()
		{
			// Disconnects only a live session; the log line is written either way.
			if (_server.IsConnected)
			{
				_server.Disconnect();
			}
			_logger.LogInformation("Disconnected");
		}
		/// <summary>
		/// Unlike the IsConnected property, this also pings the server; any exception from the ping
		/// yields false.
		/// </summary>
		bool IServerConnection.IsConnected()
		{
			try
			{
				if (IsConnected)
				{
					_server.Ping();
				}
				else
				{
					return false;
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public GSetConfigurationObject GetSetup()
		{
			// Offline, the setup is loaded from the configured file into a fresh registry; without
			// that file ConnectionException is thrown. In standalone mode IsConnected is true, so
			// the live registry is used.
			if (!IsConnected)
			{
				if (System.IO.File.Exists(_options.Value.SetupFilePath))
				{
					var registry = new GngRegistry();
					long totalRecordCount;
					registry.LoadFile(_options.Value.SetupFilePath, out totalRecordCount);
					return new GSetConfigurationObject(registry);
				}
				throw new ConnectionException();
			}
			return new GSetConfigurationObject(_registry);
		}

		public IGngMediaStreamer OpenChannel(long mediaChannelId)
		{
			// Stays null when creation throws; the error is only logged, so callers must check the
			// result.
			IGngMediaStreamer mediaStreamer = null;
			try
			{
				GngMediaStreamerInterface.CreateGngMediaStreamerObject(
					ref mediaStreamer,
					_server.GetNativeConnectionHandle(),
					mediaChannelId);
			}
			catch (Exception exception)
			{
				_logger.LogError($"OpenChannel {mediaChannelId} failed with: {exception.Message}");
			}
			return mediaStreamer;
		}

		public GngServerInfo GetServerInformation()
		{
			if (!IsConnected)
			{
				throw new ConnectionException();
			}

			return _server.GetServerInfo();
		}
		public SendDirectImageFeedPictureReturnValue SendDirectImageFeedPicture(byte[] ImageBinaryBuffer, long mediaChannel, SendDirectImageFeedPictureType Type, int Flags)
		{
			return _server.SendDirectImageFeedPicture(ImageBinaryBuffer, mediaChannel, Type, Flags);
		}

		public bool SendAction(GngAction action)
		{
			if (!CanUsePLC)
			{
				throw new ConnectionException();
			}
			return _plc.SendAction(action);
		}
		public Task WaitForFirstAction()
		{
			return _historyReader.WaitForFirstAction();
		}
		public Task WaitForNextAction()
		{
			return _historyReader.WaitForNextAction();
		}
		public Task WaitForFirstEvent()
		{
			return _historyReader.WaitForFirstEvent();
		}
		public Task WaitForNextEvent()
		{
			return _historyReader.WaitForNextEvent();
		}

		public async Task<string> ReadActions(CancellationToken cancellationToken)
		{
			// Any exception is logged and the read is tried again. Cancellation makes ReadAsync
			// throw, which is also logged; the loop then ends and an empty string is returned.
			while (!cancellationToken.IsCancellationRequested)
			{
				try
				{
					return await _receiveActionChannel.Reader.ReadAsync(cancellationToken);
				}
				catch (Exception exception)
				{
					_logger.LogError($"Exception in {MethodBase.GetCurrentMethod()}: {exception.Message}");
				}
			}

			return string.Empty;
		}
		public ActionAndIndex GetAction(long index)
		{
			return _historyReader.GetAction(index);
		}
		EventAndIndex? IActionReceiver.GetEvent(long index)
		{
			return _historyReader.GetEvent(index);
		}
		public async Task<string?> ReadEvents(CancellationToken cancellationToken)
		{
			// Same retry loop as ReadActions, but cancellation yields null instead of an empty
			// string.
			while (!cancellationToken.IsCancellationRequested)
			{
				try
				{
					return await _receiveEventChannel.Reader.ReadAsync(cancellationToken);
				}
				catch (Exception exception)
				{
					_logger.LogError($"Exception in {MethodBase.GetCurrentMethod()}: {exception.Message}");
				}
			}

			return null;
		}

		public ServerStatistics GetServerStatistics()
		{
			if (!IsConnected)
			{
				throw new ConnectionException();
			}

			var serverInfo = _server.GetServerInfo();
			return _mapper.Map<ServerStatistics>(serverInfo);
		}

		public IEnumerable<RingBufferStatistics> GetRingBufferStatistics()
		{
			if (!IsConnected)
			{
				throw new ConnectionException();
			}

			// Only the ring-buffer list is kept; the other out values are discarded.
			_server.GetRingBufferStatistics(out _, out _, out _, out _, out List<GngDbeRingBufferStatistics> ringBufferStatistics, default);
			return _mapper.Map<IEnumerable<RingBufferStatistics>>(ringBufferStatistics);
		}

		public void RegisterSubscriber(IActionsSubscriber subscriber)
		{
			lock (_actionsSubscriberSync)
			{
				// Adding the same subscriber twice lists it twice, so it is notified twice; Remove
				// in the matching deregister drops one occurrence.
				_actionsSubscriber = _actionsSubscriber.Add(subscriber);
			}
		}

		public void DeregisterSubscriber(IActionsSubscriber subscriber)
		{
			lock (_actionsSubscriberSync)
			{
				_actionsSubscriber = _actionsSubscriber.Remove(subscriber);
			}
		}

		// EVENTS
		public StartEventResult StartEvent(long eventTypeID)
		{
			return StartEvent(eventTypeID, null);
		}
		public StartEventResult StartEvent(long eventTypeID, EventDataSet eventDataSet)
		{
			// Called only to validate: it throws ConnectionException or ResourceNotFoundException
			// before anything is sent.
			GetEvent(eventTypeID);

			using Models.GngPlcEventDataSetExt? dataSet = eventDataSet is not null ? _mapper.Map<Models.GngPlcEventDataSetExt>(eventDataSet) : null;
			using GngPlcEventCommandResult commandResult = new GngPlcEventCommandResult();

			// The PLC fills commandResult with the event and data IDs, which are copied out below
			// before both objects are disposed at method exit.
			var apiResult = this._plc.StartEvent(eventTypeID, dataSet, commandResult, null);

			return new StartEventResult
			{
				ApiResult = apiResult,
				EventID = commandResult.EventID,
				EventDataID = commandResult.EventDataID
			};
		}

		public AttachEventDataResult AttachEventData(long eventTypeID, EventDataSet eventDataSet)
		{
			// Only an event that is not Stopped can take data; its state comes from a fresh
			// enumeration.
			var eventNotificationType = GetEvent(eventTypeID).EventNotificationType;
			if (eventNotificationType == GngPlcEventNotificationType.Stopped)
			{
				throw new InvalidOperationException("Data can only be added to running events.");
			}

			using Models.GngPlcEventDataSetExt? dataSet = eventDataSet is not null ? _mapper.Map<Models.GngPlcEventDataSetExt>(eventDataSet) : null;
			using GngPlcEventCommandResult commandResult = new GngPlcEventCommandResult();

			var apiResult = this._plc.StoreEventData(eventTypeID, dataSet, commandResult);

			return new AttachEventDataResult
			{
				ApiResult = apiResult,
				EventID = commandResult.EventID,
				EventDataID = commandResult.EventDataID
			};
		}


		public StopEventResult StopEvent(long eventTypeID)
		{
			return StopEvent(eventTypeID, null);
		}
		public StopEventResult StopEvent(long eventTypeID, EventDataSet eventDataSet)
		{
			GetEvent(eventTypeID);

			using Models.GngPlcEventDataSetExt? dataSet = eventDataSet is not null ? _mapper.Map<Models.GngPlcEventDataSetExt>(eventDataSet) : null;
			using GngPlcEventCommandResult commandResult = new GngPlcEventCommandResult();

			// Stops by type ID after the same validation StartEvent does.
			var apiResult = this._plc.StopEventByTypeID(eventTypeID, dataSet, commandResult);

			return new StopEventResult
			{
				ApiResult = apiResult,
				EventID = commandResult.EventID,
				EventDataID = commandResult.EventDataID
			};
		}

		public StopEventResult StopEvent(string eventName)
		{
			return StopEvent(eventName, null);
		}
		public StopEventResult StopEvent(string eventName, EventDataSet eventDataSet)
		{
			GetEvent(eventName);

			using Models.GngPlcEventDataSetExt? dataSet = eventDataSet is not null ? _mapper.Map<Models.GngPlcEventDataSetExt>(eventDataSet) : null;
			// Not a using declaration because StopEventByName takes it by ref; the finally
			// disposes whatever the variable refers to after the call.
			GngPlcEventCommandResult commandResult = new GngPlcEventCommandResult();
			try
			{
				var apiResult = this._plc.StopEventByName(eventName, dataSet, ref commandResult);

				return new StopEventResult
				{
					ApiResult = apiResult,
					EventID = commandResult.EventID,
					EventDataID = commandResult.EventDataID
				};
			}
			finally
			{
				commandResult?.Dispose();
			}
		}

		public IEnumerable<EventData> GetEvents()
		{
			if (!CanUsePLC)
			{
				throw new ConnectionException();
			}

			// Events are enumerated from the PLC on every call rather than cached, so each
			// GetEvent lookup costs a full enumeration.
			_plc.EnumerateEvents(out IEnumerable<IGngPlcNotification> events, false);

			var eventsData = events.Select(n => n.GetEventData());
			return _mapper.Map<IEnumerable<EventData>>(eventsData);
		}

		public CursorPageResult<Models.EventHeader> SearchEvents(EventSearchCursorModel searchCursorModel)
		{
			if (!IsConnected)
				throw new ConnectionException();

			return _search.SearchEvents(searchCursorModel);
		}

		public CursorPageResult<EventDataSet> SearchEventData(EventDataSearchCursorModel searchCursorModel)
		{
			if (!IsConnected)
				throw new ConnectionException();

			return _search.SearchEventData(searchCursorModel);
		}

		public EventData GetEvent(long eventTypeID)
		{
			// If several events share a type ID, the first match is returned.
			var @event = GetEvents().FirstOrDefault(x => x.EventHeader.EventTypeID == eventTypeID);
			if (@event == null)
			{
				throw new ResourceNotFoundException($"Event with type ID {eventTypeID} could not be found");
			}

			return @event;
		}

		public EventData GetEvent(string eventName)
		{
			var @event = GetEvents().FirstOrDefault(x => x.EventHeader.EventName == eventName);
			if (@event == null)
			{
				throw new ResourceNotFoundException($"Event with name {eventName} could not be found");
			}

			return @event;
		}

		public void FetchEvent(long eventID, string table, Action<CGngDataSet, CGngDataPacket, GngDataPacketState> onData)
		{
			using var gngDataSet = _server.CreateDataSet();
			var gngDataPacket = _server.CreateDataPacket();

			string sql = $"select * from {table} where ";
			// Other tables get their condition from the shared event-ID query builder against
			// Events; for EventData the whole statement is replaced by a direct EventId filter.
			sql += Search.BuildEventIDQuery(new List<long>() { eventID }, "Events");
			if (table == "EventData")
				sql = $"select * from {table} where {table}.EventId={eventID}";

			gngDataSet.SetSQLStatement(sql);
			gngDataSet.Open();

			GngFetchExtension gngFetchExtension = new GngFetchExtension();
			// Only one record is fetched, and the callbacks read record 0.
			gngFetchExtension.MaxRecordCount = 1;

			gngDataPacket.Fetch(gngDataSet, GngSQLFetchMode.Any, ref gngFetchExtension);

			GngDataPacketState packetState = new GngDataPacketState();
			// A rejected packet throws; an empty result returns without calling onData, so callers
			// keep their default value.
			if (!gngDataPacket.Accept(out packetState))
			{
				throw new Exception("Query failed");
			}
			if (packetState.RecordCount <= 0)
			{
				return;
			}

			onData(gngDataSet, gngDataPacket, packetState);
		}

		public string GetEventAction(long eventID)
		{
			if (!IsConnected)
			{
				throw new ConnectionException();
			}

			// Stays empty when the event has no EventData row.
			string strActionJSON = string.Empty;

			FetchEvent(eventID, "EventData", (dataSet, dataPacket, packetState) =>
			{
				int recordNo = 0;
				GngSQLFieldDef eventDataDef = dataSet.FieldByName("Eventdata.Eventdata");
				GngDBIBlobFieldPtr fieldPtr;
				// The blob of record 0 is copied from native memory into a managed array; for
				// example, a Size of 300 gives a 300-byte array that is then rebuilt into an
				// action.
				dataPacket.AsBlob(out fieldPtr, recordNo, eventDataDef.FieldIndex);

				var bytes = new byte[fieldPtr.Size];
				Marshal.Copy(fieldPtr.Data, bytes, 0, (int)fieldPtr.Size);

				using GngAction action = GngAction.Create(bytes);
				strActionJSON = action.ToJson();
			});

			return strActionJSON;
		}

		public Models.EventHeader GetEventHeader(long eventID)
		{
			if (!IsConnected)
			{
				throw new ConnectionException();
			}

			// Stays null when no Events row matches.
			Models.EventHeader header = null;

			FetchEvent(eventID, "Events", (dataSet, dataPacket, packetState) =>
			{
				// Only the first header parsed from the packet is kept.
				header = _search.GetEventsInfo(dataPacket, dataSet, packetState).FirstOrDefault();
			});

			return header;
		}

		public void RegisterSubscriber(IEventsSubscriber subscriber)
		{
			lock (_eventsSubscriberSync)
			{
				_eventsSubscriber = _eventsSubscriber.Add(subscriber);
			}
		}

		public void DeregisterSubscriber(IEventsSubscriber subscriber)
		{
			lock (_eventsSubscriberSync)
			{
				_eventsSubscriber = _eventsSubscriber.Remove(subscriber);
			}
		}

		// BLOCKING FILTER
		public void ActivateBlockingFilter(Guid blockingFilterID)
		{
			// The filter is checked against the cache before the PLC call; an unknown ID throws
			// ResourceNotFoundException.
			GetBlockingFilter(blockingFilterID);

			this._plc.ActivateBlockingFilter(blockingFilterID);
		}

		public void ActivateBlockingFilter(string blockingFilterName)
		{
			// Same check by name before the PLC call.
			GetBlockingFilter(blockingFilterName);

			this._plc.ActivateBlockingFilter(blockingFilterName);
		}

		public void DeactivateBlockingFilter(Guid blockingFilterID)
		{
			GetBlockingFilter(blockingFilterID);

			this._plc.DeactivateBlockingFilter(blockingFilterID);
		}

		public void DeactivateBlockingFilter(string blockingFilterName)
		{
			GetBlockingFilter(blockingFilterName);

			this._plc.DeactivateBlockingFilter(blockingFilterName);
		}

		public IEnumerable<BlockingFilterData> GetBlockingFilters()
		{
			if (!CanUsePLC)
			{
				throw new ConnectionException();
			}

			// Served from the notification-fed cache and mapped to DTOs on every call.
			return _mapper.Map<IEnumerable<BlockingFilterData>>(_currentBlockingFilters.Values);
		}

		public BlockingFilterData GetBlockingFilter(Guid blockingFilterID)
		{
			// Linear search over the mapped cache values.
			var blockingFilter = GetBlockingFilters().FirstOrDefault(x => x.FilterID == blockingFilterID);
			if (blockingFilter == null)
			{
				throw new ResourceNotFoundException($"Blocking filter with ID {blockingFilterID} could not be found");
			}

			return blockingFilter;
		}

		public BlockingFilterData GetBlockingFilter(string blockingFilterName)
		{
			var blockingFilter = GetBlockingFilters().FirstOrDefault(x => x.FilterName == blockingFilterName);
			if (blockingFilter == null)
			{
				throw new ResourceNotFoundException($"Blocking filter with name {blockingFilterName} could not be found");
			}

			return blockingFilter;
		}

		public void RegisterSubscriber(IBlockingFiltersSubscriber subscriber)
		{
			lock (_blockingFiltersSubscriberSync)
			{
				_blockingFiltersSubscriber = _blockingFiltersSubscriber.Add(subscriber);
			}
		}

		public void DeregisterSubscriber(IBlockingFiltersSubscriber subscriber)
		{
			lock (_blockingFiltersSubscriberSync)
			{
				_blockingFiltersSubscriber = _blockingFiltersSubscriber.Remove(subscriber);
			}
		}

		// TIMERS
		public void StartTimer(int timerID)
		{
			// The timer is validated against the cache before the PLC call; the same pattern is
			// used for start and stop by ID or name.
			GetTimer(timerID);
			_plc.StartTimer(timerID);
		}
		public void StartTimer(string timerName)
		{
			GetTimer(timerName);
			_plc.StartTimer(timerName);
		}

		public void StopTimer(int timerID)
		{
			GetTimer(timerID);
			_plc.StopTimer(timerID);
		}
		public void StopTimer(string timerName)
		{
			GetTimer(timerName);
			_plc.StopTimer(timerName);
		}
		public IEnumerable<GngPlcTimerData> GetTimers()
		{
			if (!CanUsePLC)
			{
				throw new ConnectionException();
			}
			// Returns the cache values, which change as timer notifications arrive.
			return _currentTimers.Values;
		}
		public GngPlcTimerData GetTimer(int timerID)
		{
			var timer = GetTimers().FirstOrDefault(x => x.TimerID == timerID);
			if (timer == null)
			{
				throw new ResourceNotFoundException($"Timer with ID {timerID} could not be found");
			}
			return timer;
		}
		public GngPlcTimerData GetTimer(string timerName)
		{
			var timer = GetTimers().FirstOrDefault(x => x.Name == timerName);
			if (timer == null)
			{
				throw new ResourceNotFoundException($"Timer with name {timerName} could not be found");
			}
			return timer;
		}

		public void RegisterSubscriber(ITimersSubscriber subscriber)
		{
			lock (_timersSubscriberSync)
			{
				_timersSubscriber = _timersSubscriber.Add(subscriber);
			}
		}

		public void DeregisterSubscriber(ITimersSubscriber subscriber)
		{
			lock (_timersSubscriberSync)
			{
				_timersSubscriber = _timersSubscriber.Remove(subscriber);
			}
		}

		// CYCLES
		public void StartCycle(string cycleName, int viewerID)
		{
			GetCycle(cycleName);
			// The PLC takes the viewer first, then the cycle name or ID.
			_plc.StartCycle(viewerID, cycleName);
		}
		public void StartCycle(int cycleID, int viewerID)
		{
			GetCycle(cycleID);
			_plc.StartCycle(viewerID, cycleID);
		}

		public void ChangeCycleState(int viewerID, CycleChangeAction cycleChangeAction)
		{
			// A cycle must already be on that viewer, matched by GlobalNo; an action value without
			// a case throws InvalidEnumArgumentException after this check.
			FindCycleByViewerID(viewerID);

			switch (cycleChangeAction)
			{
				case CycleChangeAction.Next:
					_plc.NextCycleChannel(viewerID);
					break;

				case CycleChangeAction.Pause:
					_plc.PauseCycle(viewerID);
					break;

				case CycleChangeAction.Prev:
					_plc.PrevCycleChannel(viewerID);
					break;

				case CycleChangeAction.Resume:
					_plc.ResumeCycle(viewerID);
					break;
				default:
					throw new InvalidEnumArgumentException(nameof(cycleChangeAction));
			}
		}

		public void StopCycle(int viewerID)
		{
			// Stopping requires a cycle found on the viewer first.
			FindCycleByViewerID(viewerID);
			_plc.StopCycle(viewerID);
		}

		public IEnumerable<GngPlcCycleData> GetCycles()
		{
			if (!CanUsePLC)
			{
				throw new ConnectionException();
			}
			return _currentCycles.Values;
		}
		public GngPlcCycleData GetCycle(int cycleID)
		{
			var cycle = GetCycles().FirstOrDefault(x => x.CycleID == cycleID);
			if (cycle == null)
			{
				throw new ResourceNotFoundException($"Cycle with ID {cycleID} could not be found");
			}
			return cycle;
		}
		public GngPlcCycleData GetCycle(string cycleName)
		{
			var cycle = GetCycles().FirstOrDefault(x => x.Name == cycleName);
			if (cycle == null)
			{
				throw new ResourceNotFoundException($"Cycle with name {cycleName} could not be found");
			}
			return cycle;
		}
		public GngPlcCycleData FindCycleByViewerID(int viewerID)
		{
			// The cycle's GlobalNo is compared with the viewer ID.
			var cycle = GetCycles().FirstOrDefault(x => x.GlobalNo == viewerID);
			if (cycle == null)
				throw new ResourceNotFoundException($"Cycle on viewer ID {viewerID} could not be found");
			return cycle;
		}

		public void RegisterSubscriber(ICyclesSubscriber subscriber)
		{
			lock (_cycleSubscriberSync)
			{
				_cycleSubscriber = _cycleSubscriber.Add(subscriber);
			}
		}

		public void DeregisterSubscriber(ICyclesSubscriber subscriber)
		{
			lock (_cycleSubscriberSync)
			{
				_cycleSubscriber = _cycleSubscriber.Remove(subscriber);
			}
		}

		// TOURS
		public void StartTour(string tourName, int globalNo)
		{
			GetTour(tourName);
			_plc.StartTour(globalNo, tourName);
		}
		public void StartTour(int tourID, int globalNo)
		{
			GetTour(tourID);
			_plc.StartTour(globalNo, tourID);
		}

		public void ChangeTimerState(int globalNo, TimerChangeAction timerChangeAction)
		{
			// The tour on globalNo must be found first; each action maps to a tour position, pause
			// or resume call, and any other value throws InvalidEnumArgumentException.
			FindTourByGlobalNo(globalNo);
			switch (timerChangeAction)
			{
				case TimerChangeAction.Next:
					_plc.NextTourPosition(globalNo);
					break;

				case TimerChangeAction.Pause:
					_plc.PauseTour(globalNo);
					break;

				case TimerChangeAction.Prev:
					_plc.PrevTourPosition(globalNo);
					break;

				case TimerChangeAction.Resume:
					_plc.ResumeTour(globalNo);
					break;
				default:
					throw new InvalidEnumArgumentException(nameof(timerChangeAction));
			}
		}

		public void StopTour(int globalNo)
		{
			// Stopping requires a tour found on globalNo first.
			FindTourByGlobalNo(globalNo);
			_plc.StopTour(globalNo);
		}

		public IEnumerable<GngPlcTourData> GetTours()
		{
			if (!CanUsePLC)
			{
				throw new ConnectionException();
			}
			// Tours leave this cache when a Stopped notification arrives.
			return _currentTours.Values;
		}
		public GngPlcTourData GetTour(int tourID)
		{
			var tour = GetTours().FirstOrDefault(x => x.TourID == tourID);
			if (tour == null)
			{
				throw new ResourceNotFoundException($"Tour with ID {tourID} could not be found");
			}
			return tour;
		}
		public GngPlcTourData GetTour(string tourName)
		{
			var tour = GetTours().FirstOrDefault(x => x.Name == tourName);
			if (tour == null)
			{
				throw new ResourceNotFoundException($"Tour with name {tourName} could not be found");
			}
			return tour;
		}
		public GngPlcTourData FindTourByGlobalNo(int globalNo)
		{
			// The first tour whose GlobalNo matches is returned.
			var tour = GetTours().FirstOrDefault(x => x.GlobalNo == globalNo);
			if (tour == null)
				throw new ResourceNotFoundException($"Tour on GlobalNo {globalNo} could not be found");
			return tour;
		}

		public void RegisterSubscriber(IToursSubscriber subscriber)
		{
			lock (_toursSubscriberSync)
			{
				// Same copy-and-swap under a lock as the other subscriber kinds.
				_toursSubscriber = _toursSubscriber.Add(subscriber);
			}
		}

		public void DeregisterSubscriber(IToursSubscriber subscriber)
		{
			lock (_toursSubscriberSync)
			{
				_toursSubscriber = _toursSubscriber.Remove(subscriber);
			}
		}
	}
}
