/*
 * Serves read-only HTTP GET endpoints that expose lists from the server's current setup
 * configuration, which is fetched through the injected server connection on every request. Most
 * list endpoints pass a selector lambda to the private Paginate helper. Paginate reads the setup,
 * applies the selector, maps the query model to an offset page and hands both to PaginationHelper.
 * Nested-list endpoints look up a parent object by ID or name and return its child collection
 * unpaged. Media channel endpoints merge setup channels, mapped through AutoMapper, with channels
 * from the file media channel service, and can attach privacy-zone parameter sets.
 * SetupIdentification long-polls until the setup identifier changes.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using SynoTra.Business.Core;
using AutoMapper;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.GSharedUtilitiesNET.Extensions;
using SynoTra.Common;
using Swashbuckle.AspNetCore.Annotations;
using SynoTra.Business;
using SynoTra.Business.Models;
using SynoTra.Business.Services;
using MediaChannel = SynoTra.Business.Models.MediaChannel;
using Timer = Ellevia.GSharedUtilitiesNET.Timer;

#pragma warning disable CS1591

namespace SynoTra.Controllers
{
    /// <summary>
    /// Resource list controller.
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/{version:apiVersion}/[controller]")]
    public class ResourcesController : ControllerBase
    {
        /// <summary>
        /// Maps setup objects and query page models into API types such as MediaChannel and
        /// OffsetPage.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// Source of the setup configuration and the current setup identifier; every endpoint reads
        /// through it.
        /// </summary>
        private readonly IServerConnection _connection;
        /// <summary>
        /// Supplies media channels that are not part of the setup configuration; only the media
        /// channel endpoints use it.
        /// </summary>
        private readonly IFileMediaChannelService _fileMediaChannelService;

        /// <summary>
        /// Dependencies come from dependency injection; the controller holds no other state, so
        /// each request sees the setup as it is at call time.
        /// </summary>
        public ResourcesController(
            IMapper mapper,
            IServerConnection connection,
            IFileMediaChannelService fileMediaChannelService)
        {
            // The mapper and connection are required, and a null for either fails construction at
            // once.
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _connection = connection ?? throw new ArgumentNullException(nameof(connection));
            // This dependency is stored as passed, without the null guard used for the other two.
            _fileMediaChannelService = fileMediaChannelService;
        }
        #region SetupIdentification
        /// <summary>
        /// Long-poll endpoint: a client passes the identifier it last saw and gets a response only
        /// once the setup has changed, or gets one immediately if it passes no identifier.
        /// </summary>
        [HttpGet("SetupIdentification")]
      [SwaggerOperation(Summary = "Get setupIdentification for last setup. ", OperationId = "SetupIdentification")]
      [SwaggerResponse(200, "SetupIdentification for current setup")]
      public async Task<string> SetupIdentification(
          [FromQuery, SwaggerParameter("Previous setupIdentification to wait for changes, or empty to return immediately")] string lastSetupId)
      {
         // A null or empty lastSetupId skips waiting entirely, so first-time callers get the
         // current identifier at once.
         if (!string.IsNullOrEmpty(lastSetupId))
         {
            // Polls once per second with no timeout or cancellation token, so the request stays
            // pending for as long as the current identifier equals lastSetupId.
            while (_connection.CurrentSetupId().Equals(lastSetupId))
            {
               // Task.Delay releases the request thread between polls instead of blocking it.
               await Task.Delay(1000);
            }
         }
         // Reads the identifier again after the loop. For example, a caller passing "A" waits
         // while the setup reports "A", then receives whatever value the setup reports after the
         // change.
         return _connection.CurrentSetupId();
      }
      #endregion

      #region AILogicRuleInfos
      [HttpGet("AILogicRuleInfos")]
      [SwaggerOperation(Summary = "Get a AI logic rule info list", OperationId = "ListAILogicRuleInfos")]
      public OffsetPageResult<AILogicRuleInfo> ListAILogicRuleInfos([FromQuery] ResourcesPageSearchModel pageModel)
      {
         // Returns the full collection, paged, with no filtering on the search model's fields.
         return Paginate(pageModel, x => x.AILogicRuleInfos);
      }
      #endregion

      #region Alarms
      [HttpGet("Alarms")]
      [SwaggerOperation(Summary = "Get a alarm list", OperationId = "ListAlarms")]
      public OffsetPageResult<Alarm> ListAlarms([FromQuery] ResourcesPageSearchModel pageModel)
      {
         // The Active filter runs before paging, so offsets count only matching alarms. With 10
         // alarms of which 4 are active and Active set to true, the pageable total is 4.
         return Paginate(pageModel, x => x.Alarms.Where(c => c.Active == pageModel.Active));
      }
      #endregion

      #region AlarmPushNotifcations
      [HttpGet("AlarmPushNotifcations")]
      [SwaggerOperation(Summary = "Get a alarm push notifcations list", OperationId = "ListAlarmPushNotifcations")]
      public OffsetPageResult<AlarmPushConnection> ListAlarmPushNotifcations([FromQuery] ResourcesPageSearchModel pageModel)
      {
         // No filter is applied here, even though the search model carries an Active value.
         return Paginate(pageModel, x => x.AlarmPushConnections);
      }
      #endregion

      #region AutoBackupDestinations
      [HttpGet("AutoBackupDestinations")]
      [SwaggerOperation(Summary = "Get a auto backup destination list", OperationId = "ListAutoBackupDestinations")]
      public OffsetPageResult<AutoBackupDestination> ListAutoBackupDestinations([FromQuery] PageModel pageModel)
      {
         // Takes a plain PageModel, so callers can only page the list and cannot filter it.
         return Paginate(pageModel, x => x.AutoBackupDestinations);
      }
      #endregion

      #region AutoBackupSchedules
      [HttpGet("AutoBackupSchedules")]
      [SwaggerOperation(Summary = "Get a auto backup schedule list", OperationId = "ListAutoBackupSchedules")]
      public OffsetPageResult<AutoBackupSchedule> ListAutoBackupSchedules([FromQuery] PageModel pageModel)
      {
         return Paginate(pageModel, x => x.AutoBackupSchedule);
      }
      #endregion

      #region AutoBackupSources
      [HttpGet("AutoBackupSources")]
      [SwaggerOperation(Summary = "Get a auto backup source list", OperationId = "ListAutoBackupSources")]
      public OffsetPageResult<AutoBackupSource> ListAutoBackupSources([FromQuery] PageModel pageModel)
      {
         return Paginate(pageModel, x => x.AutoBackupSource);
      }
      #endregion

      #region BehaviouralRules
      [HttpGet("BehaviouralRules")]
      [SwaggerOperation(Summary = "Get a behavioural rules list", OperationId = "ListBehaviouralRules")]
      public OffsetPageResult<BehaviouralRule> ListBehaviouralRules([FromQuery] PageModel pageModel)
      {
         // Pages the setup's behavioural rules in their stored order.
         return Paginate(pageModel, x => x.BehaviouralRules);
      }

      /// <summary>
      /// Returns the rule's trigger list whole, without paging.
      /// </summary>
      [HttpGet("BehaviouralRules/{behaviouralRuleIdentifier}/Triggers")]
      [SwaggerOperation(Summary = "Get a behavioural rule's trigger list", OperationId = "ListBehaviouralRuleTriggers")]
      [SwaggerResponse(404, "Behavioural rule not found")]
      public IEnumerable<BehaviouralRuleTrigger> ListBehaviouralRuleTriggers(
          [FromRoute, SwaggerParameter("Behavioural rule ID or name")] string behaviouralRuleIdentifier)
      {
         // Each nested-list endpoint fetches the setup itself, because it does not go through
         // Paginate.
         var config = _connection.GetSetup();
         // The lookup accepts either an ID or a name, as the route parameter describes.
         var behaviouralRule = config.FindBehaviouralRuleByIdentifier(behaviouralRuleIdentifier);

         return behaviouralRule.Triggers;
      }

      [HttpGet("BehaviouralRules/{behaviouralRuleIdentifier}/Reactions")]
      [SwaggerOperation(Summary = "Get a behavioural rule's reaction list", OperationId = "ListBehaviouralRuleReactions")]
      [SwaggerResponse(404, "Behavioural rule not found")]
      [SwaggerResponse(200, "Here's your list", typeof(IEnumerable<BehaviouralRuleReaction>))]
      public IEnumerable<BehaviouralRuleReaction> ListBehaviouralRuleReactions(
          [FromRoute, SwaggerParameter("Behavioural rule ID or name")] string behaviouralRuleIdentifier)
      {
         var config = _connection.GetSetup();
         var behaviouralRule = config.FindBehaviouralRuleByIdentifier(behaviouralRuleIdentifier);

         // Returns the reaction collection of the rule found above, unpaged.
         return behaviouralRule.Reactions;
      }
      #endregion

      #region BlockingFilters
      [HttpGet("BlockingFilters")]
      [SwaggerOperation(Summary = "Get a blocking filter list", OperationId = "ListBlockingFilters")]
      public OffsetPageResult<BlockingFilter> ListBlockingFilters([FromQuery] PageModel pageModel)
      {
         // Pages blocking filters with no further filtering.
         return Paginate(pageModel, x => x.BlockingFilters);
      }

      [HttpGet("BlockingFilters/{blockingFilterIdentifier}/ActivateBy")]
      [SwaggerOperation(Summary = "Get a blocking filter's activate-by list", OperationId = "ListBlockingFilterActivateBy")]
      [SwaggerResponse(404, "Blocking filter not found")]
      public IEnumerable<BlockingFilterAction> ListBlockingFilterActivateBy(
          [FromRoute, SwaggerParameter("Blocking filter ID or name")] string blockingFilterIdentifier)
      {
         var config = _connection.GetSetup();
         // Resolves the filter by ID or name through the setup's lookup helper, as the
         // DeactivateBy and FilterActions endpoints below also do.
         var blockingFilter = config.FindBlockingFilterByIdentifier(blockingFilterIdentifier);

         // The activate-by, deactivate-by and filter-action endpoints share one element type and
         // differ only in which collection of the filter they return.
         return blockingFilter.ActivateBy;
      }

      [HttpGet("BlockingFilters/{blockingFilterIdentifier}/DeactivateBy")]
      [SwaggerOperation(Summary = "Get a blocking filter's deactivate-by list", OperationId = "ListBlockingFilterDeactivateBy")]
      [SwaggerResponse(404, "Blocking filter not found")]
      public IEnumerable<BlockingFilterAction> ListBlockingFilterDeactivateBy(
          [FromRoute, SwaggerParameter("Blocking filter ID or name")] string blockingFilterIdentifier)
      {
         var config = _connection.GetSetup();
         var blockingFilter = config.FindBlockingFilterByIdentifier(blockingFilterIdentifier);

         return blockingFilter.DeactivateBy;
      }

      [HttpGet("BlockingFilters/{blockingFilterIdentifier}/FilterActions")]
      [SwaggerOperation(Summary = "Get a blocking filter's filter action list", OperationId = "ListBlockingFilterFilterActions")]
      [SwaggerResponse(404, "Blocking filter not found")]
      public IEnumerable<BlockingFilterAction> ListBlockingFilterFilterActions(
          [FromRoute, SwaggerParameter("Blocking filter ID or name")] string blockingFilterIdentifier)
      {
         var config = _connection.GetSetup();
         var blockingFilter = config.FindBlockingFilterByIdentifier(blockingFilterIdentifier);

         return blockingFilter.FilterActions;
      }
      #endregion

      #region CenterPLCFilters
      [HttpGet("CenterPLCFilters")]
      [SwaggerOperation(Summary = "Get a CenterPLC filter list", OperationId = "ListCenterPLCFilters")]
      public OffsetPageResult<CenterPLCFilter> ListCenterPLCFilters([FromQuery] PageModel pageModel)
      {
         // Pages CenterPLC filters as stored in the setup.
         return Paginate(pageModel, x => x.CenterPLCFilters);
      }

      /// <summary>
      /// Unlike the other nested endpoints, this one takes a numeric filter ID rather than an
      /// ID-or-name string.
      /// </summary>
      [HttpGet("CenterPLCFilters/{filterID}/FilterActions")]
      [SwaggerOperation(Summary = "Get a CenterPLC's filter action list", OperationId = "ListCenterPLCFilterActions")]
      public IEnumerable<CenterPLCFilterAction> ListCenterPLCFilterActions([FromRoute] long filterID)
      {
         var config = _connection.GetSetup();
         // Matches on FilterID alone; if several filters share an ID, the first in setup order
         // wins.
         var filter = config.CenterPLCFilters.FirstOrDefault(x => x.FilterID == filterID);
         // An unknown ID yields an empty list rather than an error, because the null from
         // FirstOrDefault falls through to a new list.
         return filter?.FilterActions ?? new List<CenterPLCFilterAction>();
      }
      #endregion

      #region CenterPLCServers
      [HttpGet("CenterPLCServers")]
      [SwaggerOperation(Summary = "Get a CenterPLC server list", OperationId = "ListCenterPLCServers")]
      public OffsetPageResult<CenterPLCServer> ListCenterPLCServers([FromQuery] PageModel pageModel)
      {
         // Pages CenterPLC servers from the setup.
         return Paginate(pageModel, x => x.CenterPLCServers);
      }
      #endregion

      #region Cycles
      [HttpGet("Cycles")]
      [SwaggerOperation(Summary = "Get a cycle list", OperationId = "ListCycles")]
      public OffsetPageResult<Cycle> ListCycles([FromQuery] PageModel pageModel)
      {
         // Pages cycles from the setup.
         return Paginate(pageModel, x => x.Cycles);
      }

      [HttpGet("Cycles/{cycleIdentifier}/Channels")]
      [SwaggerOperation(Summary = "Get a cycle's channel list", OperationId = "ListCycleChannels")]
      [SwaggerResponse(404, "Cycle not found")]
      public IEnumerable<CycleChannel> ListCycleChannels(
          [FromRoute, SwaggerParameter("Cycle ID or name")] string cycleIdentifier)
      {
         var config = _connection.GetSetup();
         // Resolves the cycle by ID or name before returning its channel list unpaged.
         var cycle = config.FindCycleByIdentifier(cycleIdentifier);

         return cycle.Channels;
      }
      #endregion

      #region DigitalInputs
      [HttpGet("DigitalInputs")]
      [SwaggerOperation(Summary = "Get a digital inputs list", OperationId = "ListDigitalInputs")]
      public OffsetPageResult<DigitalIO> ListDigitalInputs([FromQuery] ResourcesPageSearchModel pageModel)
      {
         // Applies the same Active filter before paging as the alarm endpoint.
         return Paginate(pageModel, x => x.DigitalInputs.Where(c => c.Active == pageModel.Active));
      }
      #endregion

      #region DigitalOutputs
      [HttpGet("DigitalOutputs")]
      [SwaggerOperation(Summary = "Get a digital output list", OperationId = "ListDigitalOutputs")]
      public OffsetPageResult<DigitalIO> ListDigitalOutputs([FromQuery] ResourcesPageSearchModel pageModel)
      {
         // Uses the same DigitalIO type as inputs but reads the setup's output collection.
         return Paginate(pageModel, x => x.DigitalOutputs.Where(c => c.Active == pageModel.Active));
      }
      #endregion

      #region Events
      [HttpGet("Events")]
      [SwaggerOperation(Summary = "Get a event list", OperationId = "ListEvents")]
      public OffsetPageResult<Event> ListEvents([FromQuery] PageModel pageModel)
      {
         // Pages events from the setup.
         return Paginate(pageModel, x => x.Events);
      }

      [HttpGet("Events/{eventIdentifier}/StartByActions")]
      [SwaggerOperation(Summary = "Get a event's start-by-action list", OperationId = "ListEventStartByActions")]
      [SwaggerResponse(404, "Event not found")]
      public IEnumerable<EventAction> ListEventStartByActions(
          [FromRoute, SwaggerParameter("Event ID or name")] string eventIdentifier)
      {
         var config = _connection.GetSetup();
         // The four event endpoints share this lookup and each returns a different action
         // collection of the event found.
         var eventItem = config.FindEventByIdentifier(eventIdentifier);

         return eventItem.StartByActions;
      }

      [HttpGet("Events/{eventIdentifier}/OnStartActions")]
      [SwaggerOperation(Summary = "Get a event's on-start-action list", OperationId = "ListEventOnStartActions")]
      [SwaggerResponse(404, "Event not found")]
      public IEnumerable<EventAction> ListEventOnStartActions(
          [FromRoute, SwaggerParameter("Event ID or name")] string eventIdentifier)
      {
         var config = _connection.GetSetup();
         var eventItem = config.FindEventByIdentifier(eventIdentifier);

         return eventItem.OnStartActions;
      }

      [HttpGet("Events/{eventIdentifier}/StopByActions")]
      [SwaggerOperation(Summary = "Get a event's stop-by-action list", OperationId = "ListEventStopByActions")]
      [SwaggerResponse(404, "Event not found")]
      public IEnumerable<EventAction> ListEventStopByActions(
          [FromRoute, SwaggerParameter("Event ID or name")] string eventIdentifier)
      {
         var config = _connection.GetSetup();
         var eventItem = config.FindEventByIdentifier(eventIdentifier);

         // Returns the actions that stop the event, as stored on it.
         return eventItem.StopByActions;
      }

      [HttpGet("Events/{eventIdentifier}/OnStopActions")]
      [SwaggerOperation(Summary = "Get a event's on-stop-action list", OperationId = "ListEventOnStopActions")]
      [SwaggerResponse(404, "Event not found")]
      public IEnumerable<EventAction> ListEventOnStopActions(
          [FromRoute, SwaggerParameter("Event ID or name")] string eventIdentifier)
      {
         var config = _connection.GetSetup();
         var eventItem = config.FindEventByIdentifier(eventIdentifier);

         // Returns the actions run when the event stops.
         return eventItem.OnStopActions;
      }
      #endregion

      #region Groups
      /// <summary>
      /// The literal "Groups" segment is a separate route from the "Events/{eventIdentifier}/..."
      /// routes, which always have a further segment.
      /// </summary>
      [HttpGet("Events/Groups")]
      [SwaggerOperation(Summary = "Get a event group list", OperationId = "ListEventGroups")]
      public IReadOnlyList<string> ListEventGroups()
      {
         var config = _connection.GetSetup();

         // Returns the group names unpaged.
         return config.EventGroups;
      }
      #endregion

      #region HardwareModules
      [HttpGet("HardwareModules")]
      [SwaggerOperation(Summary = "Get a hardware module list", OperationId = "ListHardwareModules")]
      public OffsetPageResult<HardwareModule> ListHardwareModules([FromQuery] ResourcesPageSearchModel pageModel)
      {
         // Only modules whose Active flag equals the query's Active value are paged.
         return Paginate(pageModel, x => x.HardwareModules.Where(c => c.Active == pageModel.Active));
      }

      [HttpGet("HardwareModules/{hardwareModuleIdentifier}/Inputs")]
      [SwaggerOperation(Summary = "Get a hardware module's input list", OperationId = "ListHardwareModuleInputs")]
      [SwaggerResponse(404, "Hardware module not found")]
      public IEnumerable<HardwareModuleInput> ListHardwareModuleInputs(
          [FromRoute, SwaggerParameter("Hardware module ID or name")] string hardwareModuleIdentifier)
      {
         var config = _connection.GetSetup();
         // The input and output endpoints resolve the module the same way and return one of its
         // two collections unpaged.
         var hardwareModule = config.FindHardwareModuleByIdentifier(hardwareModuleIdentifier);

         return hardwareModule.Inputs;
      }

      [HttpGet("HardwareModules/{hardwareModuleIdentifier}/Outputs")]
      [SwaggerOperation(Summary = "Get a hardware module's output list", OperationId = "ListHardwareModuleOutputs")]
      [SwaggerResponse(404, "Hardware module not found")]
      public IEnumerable<HardwareModuleOutput> ListHardwareModuleOutputs(
          [FromRoute, SwaggerParameter("Hardware module ID or name")] string hardwareModuleIdentifier)
      {
         var config = _connection.GetSetup();
         var hardwareModule = config.FindHardwareModuleByIdentifier(hardwareModuleIdentifier);

         return hardwareModule.Outputs;
      }
      #endregion

      #region MediaChannels
      [HttpGet("MediaChannels")]
      [SwaggerOperation(Summary = "Get a media channel list", OperationId = "ListMediaChannels")]
      public OffsetPageResult<MediaChannel> ListMediaChannels([FromQuery] MediaChannelPageSearchModel pageModel)
      {
            // The selector builds a concrete list instead of a lazy query, because file-based
            // channels and privacy parameters must be added before paging.
            return Paginate(pageModel, x =>
            {
                // The Active and Telecontrol filters apply only to setup channels; a Telecontrol
                // value of null disables that filter, otherwise TCCam must equal it.
                var mediaChannels = x.MediaChannels.AsEnumerable()
                    .Where(c => c.Active == pageModel.Active)
                    .Where(mch => !pageModel.Telecontrol.HasValue || mch.TCCam == pageModel.Telecontrol)
                    .Select(mch => _mapper.Map<MediaChannel>(mch))
                    .ToList();

                // File-based channels are appended after filtering, so they are neither filtered
                // by Active or Telecontrol nor placed anywhere but after setup channels in paging
                // order. For example, 5 setup channels with 3 active, plus 2 file channels, give 5
                // pageable items when Active is true.
                List<MediaChannel> fileMediaChannels = _fileMediaChannelService.GetMediaChannels();
                mediaChannels.AddRange(fileMediaChannels);

                // Privacy parameters are attached only when PrivacyZones is true; null and false
                // both leave channels as mapped.
                if (pageModel.PrivacyZones != null)
                {
                    if (pageModel.PrivacyZones.Value == true)
                    {
                        // Fetches the setup a second time within the same request, because the
                        // selector only receives the configuration as its argument x under another
                        // name.
                        GSetConfigurationObject config = _connection.GetSetup();

                        foreach (var singleMediaChannel in mediaChannels)
                        {
                            // Privacy parameter sets are looked up by each channel's NodeId, which
                            // covers file-based channels too.
                            var mcpp = config.PZParameterSets(singleMediaChannel.NodeId);
                            // An empty result leaves PrivacyParameters as it came from mapping or
                            // the file service.
                            if (mcpp.Count > 0)
                            {
                                singleMediaChannel.PrivacyParameters = mcpp;
                            }
                        }
                    }
                }

                return mediaChannels;
            });
      }
    

      /// <summary>
      /// Finds one channel by its mapped ID, looking first in the setup and then in the file media
      /// channel service.
      /// </summary>
      [HttpGet("MediaChannels/{mediaChannelId}")]
      [SwaggerOperation(Summary = "Get media channel information by id", OperationId = "GetMediaChannel")]
      public Task<MediaChannel> GetMediaChannel([FromRoute, SwaggerParameter("Mediachannel identifier")] long mediaChannelId, [FromQuery] bool? privacyZones)
      {
            var setup = _connection.GetSetup();
            // Matches on MappedID, the same key the PZ parameter set endpoint uses.
            var mediaChannel = setup.MediaChannels.AsEnumerable()
                .Where(x => x.MappedID == mediaChannelId)
                .FirstOrDefault();

            // The null check below depends on this map yielding null when no setup channel
            // matched.
            var mappedChannel = _mapper.Map<MediaChannel>(mediaChannel);
            if (mappedChannel == null)
            {
                // Falls back to the file media channel service with the same ID when the setup has
                // no match.
                mappedChannel = _fileMediaChannelService.IsMediaChannel(mediaChannelId);
            }
            // As in the list endpoint, privacy zones are added only when the query value is true.
            if (privacyZones.HasValue)
            {
                if (privacyZones.Value == true)
                {
                    // The lookup uses the NodeId of the mapped or file-based channel.
                    var mcppZones = setup.PZParameterSets(mappedChannel.NodeId);
                    if (mcppZones.Count > 0)
                    {
                        mappedChannel.PrivacyParameters = mcppZones;
                    }
                }
            }
            // The work above is synchronous; the result is wrapped in a completed task to match
            // the declared return type.
            return Task.FromResult(mappedChannel);
        }

      [HttpGet("MediaChannels/Groups")]
      [SwaggerOperation(Summary = "Get a media channel group list", OperationId = "ListMediaChannelGroups")]
      public IReadOnlyList<string> ListMediaChannelGroups()
      {
         // Reads the group names from the same setup snapshot.
         var setup = _connection.GetSetup();

         // Returns the group names unpaged.
         return setup.MediaChannelGroups;
      }
      #endregion

      #region VideoProfiles
      [HttpGet("VideoProfiles")]
      [SwaggerOperation(Summary = "Get a video profile list", OperationId = "ListVideoProfiles")]
      public OffsetPageResult<QualityProfile> ListVideoProfiles([FromQuery] PageModel pageModel)
      {
         // Video and audio profiles share the QualityProfile type and differ only in the setup
         // collection they read.
         return Paginate(pageModel, x => x.VideoProfiles);
      }
      #endregion

      #region AudioProfiles
      [HttpGet("AudioProfiles")]
      [SwaggerOperation(Summary = "Get a audio profile list", OperationId = "ListAudioProfiles")]
      public OffsetPageResult<QualityProfile> ListAudioProfiles([FromQuery] PageModel pageModel)
      {
         // Pages the audio quality profiles.
         return Paginate(pageModel, x => x.AudioProfiles);
      }
      #endregion

      #region RemoteServers
      [HttpGet("RemoteServers")]
      [SwaggerOperation(Summary = "Get a remote server list", OperationId = "ListRemoteServers")]
      public OffsetPageResult<RemoteServer> ListRemoteServers([FromQuery] PageModel pageModel)
      {
         // Pages the remote servers from the setup.
         return Paginate(pageModel, x => x.RemoteServers);
      }
      #endregion

      #region Timers
      [HttpGet("Timers")]
      [SwaggerOperation(Summary = "Get a timer list", OperationId = "ListTimers")]
      public OffsetPageResult<Timer> ListTimers([FromQuery] PageModel pageModel)
      {
         // Timer here is the GSharedUtilitiesNET type, chosen by the alias at the top of the file.
         return Paginate(pageModel, x => x.Timer);
      }

      [HttpGet("Timers/{timerIdentifier}/OnMainTickActions")]
      [SwaggerOperation(Summary = "Get a timer's on-main-tick-action list", OperationId = "ListTimerOnMainTickActions")]
      [SwaggerResponse(404, "Timer not found")]
      public IEnumerable<TimerAction> ListTimerOnMainTickActions(
          [FromRoute, SwaggerParameter("Timer ID or name")] string timerIdentifier)
      {
         var config = _connection.GetSetup();
         // Both timer endpoints resolve the timer by ID or name and return one of its two
         // tick-action collections.
         var timer = config.FindTimerByIdentifier(timerIdentifier);

         return timer.OnMainTickActions;
      }

      [HttpGet("Timers/{timerIdentifier}/OnEmbeddedTickActions")]
      [SwaggerOperation(Summary = "Get a timer's on-embedded-tick-action list", OperationId = "ListTimerOnEmbeddedTickActions")]
      [SwaggerResponse(404, "Timer not found")]
      public IEnumerable<TimerAction> ListTimerOnEmbeddedTickActions(
          [FromRoute, SwaggerParameter("Timer ID or name")] string timerIdentifier)
      {
         var config = _connection.GetSetup();
         var timer = config.FindTimerByIdentifier(timerIdentifier);

         return timer.OnEmbeddedTickActions;
      }
      #endregion

      #region TimeRanges
      [HttpGet("TimeRanges")]
      [SwaggerOperation(Summary = "Get a time range list", OperationId = "ListTimeRanges")]
      public OffsetPageResult<TimeRange> ListTimeRanges([FromQuery] PageModel pageModel)
      {
         // Pages time ranges from the setup.
         return Paginate(pageModel, x => x.TimeRanges);
      }
      #endregion

      #region Tours
      [HttpGet("Tours")]
      [SwaggerOperation(Summary = "Get a tour list", OperationId = "ListTours")]
      public OffsetPageResult<Tour> ListTours([FromQuery] PageModel pageModel)
      {
         // Pages tours from the setup.
         return Paginate(pageModel, x => x.Tours);
      }

      [HttpGet("Tours/{tourIdentifier}/Positions")]
      [SwaggerOperation(Summary = "Get a tour's position list", OperationId = "ListTourPositions")]
      [SwaggerResponse(404, "Tour not found")]
      public IEnumerable<TourPosition> ListTourPositions(
          [FromRoute, SwaggerParameter("Tour ID or name")] string tourIdentifier)
      {
         var config = _connection.GetSetup();
         // Resolves the tour by ID or name, then returns its positions unpaged.
         var tour = config.FindTourByIdentifier(tourIdentifier);

         return tour.Positions;
      }
      #endregion

      #region ParameterSets
      [HttpGet("ParameterSets/VMD")]
      [SwaggerOperation(Summary = "Get a VMD parameter set list", OperationId = "ListVMDParameterSets")]
      public OffsetPageResult<ParameterSetInfoStruct> ListVMDParameterSets([FromQuery] PageModel pageModel)
      {
         // The VMD, VMX, AD and SV endpoints all page ParameterSetInfoStruct items taken from
         // different setup collections.
         return Paginate(pageModel, x => x.VMDParameterSets);
      }

      [HttpGet("ParameterSets/VMX")]
      [SwaggerOperation(Summary = "Get a VMX parameter set list", OperationId = "ListVMXParameterSets")]
      public OffsetPageResult<ParameterSetInfoStruct> ListVMXParameterSets([FromQuery] PageModel pageModel)
      {
         return Paginate(pageModel, x => x.VMXParameterSets);
      }

      [HttpGet("ParameterSets/AD")]
      [SwaggerOperation(Summary = "Get a AD parameter set list", OperationId = "ListADParameterSets")]
      public OffsetPageResult<ParameterSetInfoStruct> ListADParameterSets([FromQuery] PageModel pageModel)
      {
         return Paginate(pageModel, x => x.ADParameterSets);
      }

      [HttpGet("ParameterSets/SV")]
      [SwaggerOperation(Summary = "Get a SV parameter set list", OperationId = "ListSVParameterSets")]
      public OffsetPageResult<ParameterSetInfoStruct> ListSVParameterSets([FromQuery] PageModel pageModel)
      {
         return Paginate(pageModel, x => x.CPAParameterSets);
      }
            #endregion

            #region CPParameterSets

            /// <summary>
            /// Returns the privacy-zone parameter sets for one channel identified by its mapped ID,
            /// looking only at setup channels and not at file-based ones.
            /// </summary>
            [HttpGet("ParameterSets/PZ/{mediaChannelId}")]
            [SwaggerOperation(Summary = "Get client privacy zone parameter set for specific channel", OperationId = "PZParameterSets")]
            public Task<IReadOnlyList<ClientPrivacyParameters>> PZParameterSets([FromRoute,
               SwaggerParameter("Mediachannel identifier")]
                                                        long mediaChannelId)
            {
                var setup = _connection.GetSetup();


                // The query is lazy; Any and First below each evaluate it over the setup's
                // channels.
                var mediaChannels = setup.MediaChannels.AsEnumerable()
                    .Where(x => x.MappedID == mediaChannelId);

                if (!mediaChannels.Any())
                {
                    // An ID with no matching setup channel raises an ArgumentException instead of
                    // returning an empty list.
                    throw new ArgumentException("mediachannelId not found");
                }

                // If several channels share the mapped ID, the first is used, and its MediaChannel
                // value is the lookup key rather than the NodeId used by the other media channel
                // endpoints.
                var pzParameterSets = setup.PZParameterSets(mediaChannels.First().MediaChannel);

                return Task.FromResult(pzParameterSets);
            }




        #endregion

        #region Helper methods
        /// <summary>
        /// Shared by every paged list endpoint. The search-model subclasses pass through as
        /// PageModel, so their extra filter fields reach only the selector lambda, never the paging
        /// mapping.
        /// </summary>
        private OffsetPageResult<T> Paginate<T>(PageModel pageModel, Func<GSetConfigurationObject, IEnumerable<T>> getEnumerableProperty)
        {
            // Reads the setup on each call, so consecutive page requests can see different data if
            // the setup changes between them.
            var config = _connection.GetSetup();
            // The selector may return a lazy LINQ query; it is enumerated inside PaginationHelper,
            // which is where the Active and other filters actually run.
            var items  = getEnumerableProperty(config);

            // AutoMapper converts the incoming page model into the OffsetPage that
            // PaginationHelper works on.
            return PaginationHelper.Paginate(
               items, 
               _mapper.Map<OffsetPage>(pageModel));
        }
        #endregion


        #region ServerLocation
        /// <summary>
        /// Returns the location string stored in the setup; the 200 response documents it as ISO
        /// 6709.
        /// </summary>
        [HttpGet("ServerLocation")]
      [SwaggerOperation(Summary = "Get server location", OperationId = "GetServerLoation")]
      [SwaggerResponse(200, "Server location ISO6709", typeof(string))]
      [SwaggerResponse(503, "Connection is not established or unlicensed")]
      public string GetServerLocation()
      {
         var setup = _connection.GetSetup();
         // Reads the location from the setup fetched just above, not through the paging helper.
         return setup.ServerLocation();
      }
        #endregion
    }
}
