/*
 * Reads configuration out of a GngRegistry tree and turns it into plain result objects such as
 * media channels, hardware modules, events, alarms, rules, filters, servers, user accounts, backup
 * settings, analytic parameter sets and streams. Most readers share one pattern: fetch a list of
 * node guids, read each node's settings through a call that reports a GngRegistryMacroResult, then
 * descend into child guid lists the same way, so the output is a tree of objects keyed by RegNode
 * guids. Many readers take a skipFailed flag that decides whether a node whose settings read fails
 * is dropped or kept with whatever its out parameters received, and the flag's default differs
 * from method to method. Other readers walk nodes directly by path or by subnode index, and two
 * private helpers hold the shared guid-then-settings loop for digital IOs and quality profiles;
 * StreamRegistryInfo is the small result record for the stream reader.
 */
namespace Ellevia.GSharedUtilitiesNET.Extensions
{
    using ALVEZO.Ellevia.Wrapper.DBI;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// Extension methods on GngRegistry and GngRegNode, so callers write registry.GetEvents() and
    /// so on. Several public readers share a name with a GngRegistry call that takes out
    /// parameters; the extension and the registry call are told apart only by their parameter
    /// lists.
    /// </summary>
    public static class RegistryExtensions
    {
        #region Small Helper Functions

        /// <summary>
        /// Signature of a registry call that hands back quality profile guids as an ArrayList. A
        /// named delegate is needed because Func and Action cannot declare out parameters, and it
        /// lets GetQualityProfiles accept either the video or the audio profile list call as a
        /// method group.
        /// </summary>
        private delegate GngRegistryMacroResult QualityProfileGuidsDelegate(out ArrayList profileGuids);

        /// <summary>
        /// Signature of a registry call that hands back digital input or output guids through an
        /// out list; used by GetDigitalIOs so inputs and outputs can share one loop.
        /// </summary>
        private delegate GngRegistryMacroResult DigitalIOGuidsDelegate(out List<Guid> digitalIOGuids);

        /// <summary>
        /// Signature of the per-IO settings call; both the input and the output settings calls must
        /// match this exact parameter order (mapped ID, global number, active, name, description)
        /// for the method group conversion in GetDigitalInputs and GetDigitalOutputs to compile.
        /// </summary>
        private delegate GngRegistryMacroResult DigitalIODelegate(Guid digitalIOGuid, out long mappedID, out long globalNumber, out bool active, out string name, out string description);

        #endregion Small Helper Functions

        #region Extension Methods

        /// <summary>
        /// Attempts to get all media channel registry information from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <returns><see cref="List{MediaChannelInfoStruct}"/></returns>
        public static List<MediaChannelInfoStruct> GetMediaChannels(this GngRegistry registry)
        {
            // Starts empty and is returned unchanged when the guid list cannot be read, so callers
            // get an empty list rather than null on failure.
            List<MediaChannelInfoStruct> result = new List<MediaChannelInfoStruct>();

            // This call takes an out list, so it binds to the registry's own guid-list call rather
            // than recursing into this parameterless extension.
            if (registry.GetMediaChannels(out List<Guid> mediaChannelGuids) == GngRegistryMacroResult.kGng_Succeeded)
            {
                // process the settings for each media channel
                foreach (var mediaChannelGuid in mediaChannelGuids)
                {
                    // get ids and settings for the current media channel
                    MediaChannelInfoStruct mediaChannelInfo = registry.GetMediaChannelInfoStructByGUID(mediaChannelGuid);

                    // GetMediaChannelInfoStructByGUID returns null when the channel's basic
                    // settings cannot be read; such channels are left out, so the result can be
                    // shorter than the guid list.
                    if (mediaChannelInfo != null)
                    {
                        result.Add(mediaChannelInfo);
                    }
                }
            }
            // Order of the result follows the order of the guids returned by the registry.
            return result;
        }

        /// <summary>
        /// Formats a coordinate pair as "latitude,longitude" for MediaChannelInfoStruct.Location.
        /// </summary>
        private static string GeoLocation(double latitude, double longitude)
        {            
            // The invariant culture forces a period as decimal separator, which keeps the comma
            // unambiguous as the pair separator: latitude 48.1 and longitude 11.5 give
            // "48.1,11.5", whereas a culture that uses a decimal comma would otherwise produce
            // "48,1,11,5".
            return Convert.ToString(latitude, CultureInfo.InvariantCulture) + "," + Convert.ToString(longitude, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Attempts to get the registry information for a mediachannel represented by its guid from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <param name="mediaChannelGuid"></param>
        /// <returns><see cref="MediaChannelInfoStruct"/></returns>
        public static MediaChannelInfoStruct GetMediaChannelInfoStructByGUID(this GngRegistry registry, Guid mediaChannelGuid)
        {
            // The basic settings are the only mandatory part; every later lookup is optional and
            // falls back to a default instead of failing the whole channel.
            GngRegistryMacroResult result = registry.GetMediaChannelSettings(mediaChannelGuid, out long mappedID, out long globalNumber, out bool active, out string name, out string description);
            // Failure here yields null rather than a partly filled struct, which GetMediaChannels
            // relies on to filter out unreadable channels.
            if (result != GngRegistryMacroResult.kGng_Succeeded)
                return null;


            // The channel's own node holds extra values not covered by GetMediaChannelSettings; it
            // may be null, so every read below is guarded.
            var mediaChannelNode = registry.FindNode(mediaChannelGuid);

            // Group stays null, not empty, when the node or its MediaGroups value is missing, so
            // callers must distinguish null from an empty group string.
            string group = null;
            if (mediaChannelNode != null && mediaChannelNode.ValueExists("MediaGroups"))
            {
                group = mediaChannelNode.ReadWideString("MediaGroups");
            }

            // Unlike Group, Location defaults to an empty string, and it is set only when both
            // Latitude and Longitude exist; a node with just one of them still gives "".
            string location = "";
            if (mediaChannelNode != null && mediaChannelNode.ValueExists("Latitude") && mediaChannelNode.ValueExists("Longitude"))
            {
                location = GeoLocation(mediaChannelNode.ReadDouble("Latitude"), mediaChannelNode.ReadDouble("Longitude"));
            }

            // get device information
            bool isTelecontrol = registry.IsTelecontrolCamera(mediaChannelGuid);
            // The result code is not checked; a channel without hardware assignment is expected to
            // report Guid.Empty for the module, which the next test treats as "no host".
            registry.GetMediaChannelHardwareAssignment(mediaChannelGuid, out Guid hwModule, out Guid capture);

            string hwHost = string.Empty;
            // The host lookup needs three things in turn: a non-empty module guid, a node for that
            // guid, and a Params subnode on it; if any is missing hwHost stays empty.
            if (hwModule != Guid.Empty)
            {
                var _hwModuleNode = registry.FindNode(hwModule);
                if (_hwModuleNode != null)
                {
                    if (_hwModuleNode.SubNodeExists("Params"))
                    {
                        var _hwModuleParamsNode = _hwModuleNode.GetSubNode("Params");
                        // Passing the current empty string as the default keeps hwHost empty when
                        // the connection.host value is absent.
                        hwHost = _hwModuleParamsNode.ReadWideString("connection.host", hwHost);
                    }
                }
            }

            // GlobalNumber is narrowed from long to uint; in an unchecked context only the low 32
            // bits survive, so for example -1 would become 4294967295.
            return new MediaChannelInfoStruct()
            {
                MediaChannel = mediaChannelGuid,
                MappedID = mappedID,
                Active = active,
                Name = name,
                Description = description,
                Group = group,
                TCCam = isTelecontrol,
                GlobalNumber = (uint)globalNumber,
                Location = location,
                HWHost = hwHost
            };
        }

        /// <summary>
        /// Attempts to get the hardware module information from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <param name="skipFailed"></param>
        /// <returns><see cref="List{HardwareModule}"/></returns>
        public static List<HardwareModule> GetHardwareModules(this GngRegistry registry, bool skipFailed = true)
        {
            // Starts empty and stays empty if the module guid list cannot be read.
            List<HardwareModule> result = new List<HardwareModule>();

            // This call takes an out list, so it binds to the registry's own hardware module list
            // call, not to this extension.
            if (registry.GetHardwareModules(out List<Guid> hwModules) == GngRegistryMacroResult.kGng_Succeeded)
            {
                // process the settings for each hardware module
                foreach (var hwModuleGuid in hwModules)
                {
                    // get settings for the current hardware module
                    if (registry.GetHardwareModuleSettings(hwModuleGuid,
                        out string serialNumber,
                        out bool active,
                        out string name,
                        out string type,
                        out string subType) == GngRegistryMacroResult.kGng_Succeeded
                        || skipFailed == false)
                    {
                        // Inputs and outputs are collected per module; a module whose IO lists
                        // cannot be read is still added, just with empty lists.
                        var inputs = new List<HardwareModuleInput>();
                        var outputs = new List<HardwareModuleOutput>();

                        // get inputs of the current hw module
                        if (registry.GetHardwareInputs(hwModuleGuid, out List<Guid> inputGuids) == GngRegistryMacroResult.kGng_Succeeded)
                        {
                            foreach (Guid inputGuid in inputGuids)
                            {
                                // Inputs whose channel settings fail are skipped regardless of
                                // skipFailed; that flag only governs the module itself.
                                GngRegistryMacroResult settingsResult = registry.GetHardwareIOSettings(inputGuid, out int moduleChannel);
                                if (settingsResult != GngRegistryMacroResult.kGng_Succeeded) continue;

                                HardwareModuleInput input = new HardwareModuleInput()
                                {
                                    RegNode = inputGuid,
                                    ModuleChannel = moduleChannel,
                                };
                                inputs.Add(input);
                            }
                        }
                        // get output of the current hw module
                        if (registry.GetHardwareOutputs(hwModuleGuid, out List<Guid> outputGuids) == GngRegistryMacroResult.kGng_Succeeded)
                        {
                            foreach (Guid outputGuid in outputGuids)
                            {
                                // Same rule as for inputs: an output with unreadable settings is
                                // silently dropped.
                                GngRegistryMacroResult settingsResult = registry.GetHardwareIOSettings(outputGuid, out int moduleChannel);
                                if (settingsResult != GngRegistryMacroResult.kGng_Succeeded) continue;

                                HardwareModuleOutput output = new HardwareModuleOutput()
                                {
                                    RegNode = outputGuid,
                                    ModuleChannel = moduleChannel,
                                };
                                outputs.Add(output);
                            }
                        }

                        // With skipFailed left at its default true, only modules whose settings
                        // read succeeded reach this point; with false, failed modules are added
                        // with whatever the out parameters received.
                        result.Add(new HardwareModule
                        {
                            RegNode = hwModuleGuid,
                            SerialNumber = serialNumber,
                            Name = name,
                            Type = type,
                            SubType = subType,
                            Active = active,
                            Inputs = inputs,
                            Outputs = outputs,
                        });
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Attempts to get the time range info including settings from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <returns><see cref="List{TimeRange}"/></returns>
        public static List<TimeRange> GetTimeRanges(this GngRegistry registry)
        {
            // Empty unless the registry returns the time range guid list.
            List<TimeRange> result = new List<TimeRange>();

            if (registry.GetTimeRanges(out List<Guid> timeRangeGuids) == GngRegistryMacroResult.kGng_Succeeded)
            {
                foreach (var timeRangeGuid in timeRangeGuids)
                {
                    // Both reads must succeed for a range to be added; the && short-circuits, so
                    // the order is not read when the name read already failed.
                    if (registry.GetTimeRangeName(timeRangeGuid, out string name) == GngRegistryMacroResult.kGng_Succeeded
                        && registry.GetTimeRangeOrder(timeRangeGuid, out int order) == GngRegistryMacroResult.kGng_Succeeded)
                    {
                        result.Add(new TimeRange
                        {
                            Name = name,
                            Order = order,
                            RegistryNode = timeRangeGuid,
                        });
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Attempts to get the tour information including tour settings and positions
        /// </summary>
        /// <param name="registry"></param>
        /// <returns></returns>
        public static List<Tour> GetTours(this GngRegistry registry)
        {
            // Tours are built per guid with List.ForEach; the lambdas capture result and the
            // registry, so entries are appended in guid order.
            var result = new List<Tour>();
            if (registry.GetTourList(out List<Guid> toursGuidsList) == GngRegistryMacroResult.kGng_Succeeded)
            {
                toursGuidsList.ForEach((tourGuid) =>
                {
                    // Created before the settings read so it can be captured by the inner position
                    // lambda; it stays empty when the position list cannot be read.
                    var result_Positions = new List<TourPosition>();

                    // Resolve Settings from Reg-Tour
                    if (registry.GetTourSettings(tourGuid,
                        out string name,
                        out string description,
                        out long tourID,
                        out int dwellTime,
                        out bool isActive) == GngRegistryMacroResult.kGng_Succeeded)
                    {
                        // Resolve Tour Positions
                        if (registry.GetTourPositionList(tourGuid, out List<Guid> tourPositionGuidList) == GngRegistryMacroResult.kGng_Succeeded)
                        {
                            tourPositionGuidList.ForEach((tourPositionGuid) =>
                            {
                                if (registry.GetTourPositionSettings(tourPositionGuid,
                                    out int order,
                                    out int position) == GngRegistryMacroResult.kGng_Succeeded)
                                {
                                    result_Positions.Add(new TourPosition()
                                    {
                                        RegNode = tourPositionGuid,
                                        Order = order,
                                        Position = position,
                                    });
                                }
                            });
                        }

                        // A tour is added only when its settings read succeeded, because this Add
                        // sits inside the success branch; positions with failed settings are
                        // skipped without dropping the tour.
                        result.Add(new Tour()
                        {
                            RegNode = tourGuid,
                            Name = name,
                            Description = description,
                            TourID = tourID,
                            DwellTime = dwellTime,
                            IsActive = isActive,
                            Positions = result_Positions,
                        });
                    }
                });
            }
            return result;
        }

        /// <summary>
        /// Attempts to get the cycle information including cycle settings and channels
        /// </summary>
        /// <param name="registry"></param>
        /// <returns></returns>
        public static List<Cycle> GetCycles(this GngRegistry registry)
        {
            // Cycles follow the tour pattern but with one difference in when an entry is added,
            // noted at the Add below.
            var result = new List<Cycle>();
            if (registry.GetCycleList(out List<Guid> cyclesGuidList) == GngRegistryMacroResult.kGng_Succeeded)
            {
                // Each cycle guid gets its own channel list, filled only when both the settings
                // and the channel list reads succeed.
                cyclesGuidList.ForEach((cycleGuid) =>
                {
                    var result_CycleChannels = new List<CycleChannel>();

                    // Resolve Settings from Reg-Cycle
                    if (registry.GetCycleSettings(cycleGuid,
                        out string name,
                        out string description,
                        out long cycleID,
                        out int cycleTime,
                        out bool isActive) == GngRegistryMacroResult.kGng_Succeeded)
                    {
                        // Resolve Cycle Channels
                        if (registry.GetCycleChannelList(cycleGuid, out List<Guid> cycleChannelGuidList) == GngRegistryMacroResult.kGng_Succeeded)
                        {
                            cycleChannelGuidList.ForEach((cycleChannelGuid) =>
                            {
                                if (registry.GetCycleChannelSettings(cycleChannelGuid,
                                    out Guid mediaChannel,
                                    out int order) == GngRegistryMacroResult.kGng_Succeeded)
                                {
                                    result_CycleChannels.Add(new CycleChannel()
                                    {
                                        RegNode = cycleChannelGuid,
                                        MediaChannel = mediaChannel,
                                        Order = order,
                                    });
                                }
                            });
                        }
                    }
                    // This Add is outside the settings success branch, so a cycle is added even
                    // when GetCycleSettings fails; its Channels list is then empty and its fields
                    // hold whatever the settings call left in the out parameters.
                    result.Add(new Cycle()
                    {
                        RegNode = cycleGuid,
                        Name = name,
                        Description = description,
                        CycleID = cycleID,
                        CycleTime = cycleTime,
                        IsActive = isActive,
                        Channels = result_CycleChannels,
                    });
                });
            }
            return result;
        }

        /// <summary>
        /// Attempts to get the timer information including timer settings and tick actions
        /// </summary>
        /// <param name="registry"></param>
        /// <returns></returns>
        public static List<Timer> GetTimers(this GngRegistry registry)
        {
            // Timers follow the cycle pattern: two action lists per timer, and the timer entry is
            // added whether or not its settings could be read.
            var result = new List<Timer>();
            if (registry.GetTimerList(out List<Guid> timerGuidList) == GngRegistryMacroResult.kGng_Succeeded)
            {
                timerGuidList.ForEach((timerGuid) =>
                {
                    // Main tick and embedded tick actions are kept in separate lists because they
                    // come from separate guid lists; both stay empty if settings or the respective
                    // list read fails.
                    var result_OnMainTickActions = new List<TimerAction>();
                    var result_OnEmbeddedTickActions = new List<TimerAction>();

                    // Resolve Settings from Reg-Timer
                    if (registry.GetTimerSettings(timerGuid,
                        out string name,
                        out string description,
                        out long timerID,
                        out int timerType,
                        out int mainTick,
                        out int embeddedTick,
                        out bool isActive,
                        out bool mainTickOnStart) == GngRegistryMacroResult.kGng_Succeeded)
                    {
                        // Resolve MainTickActionsList
                        if (registry.GetTimerMainTickList(timerGuid, out List<Guid> timerMainTickGuidList) == GngRegistryMacroResult.kGng_Succeeded)
                        {
                            // An action with unreadable settings is skipped; the other actions of
                            // the same timer are still collected.
                            timerMainTickGuidList.ForEach((timerMainTickGuid) =>
                            {
                                if (registry.GetTimerMainTickSettings(timerMainTickGuid,
                                    out string action,
                                    out int order) == GngRegistryMacroResult.kGng_Succeeded)
                                {
                                    result_OnMainTickActions.Add(new TimerAction()
                                    {
                                        RegNode = timerMainTickGuid,
                                        Action = action,
                                        Order = order,
                                    });
                                }
                            });
                        }

                        // Resolve EmbeddedTickActionList
                        if (registry.GetTimerEmbeddedTickList(timerGuid, out List<Guid> timerEmbeddedTickGuidList) == GngRegistryMacroResult.kGng_Succeeded)
                        {
                            timerEmbeddedTickGuidList.ForEach((timerEmbeddedTickGuid) =>
                            {
                                if (registry.GetTimerEmbeddedTickSettings(timerEmbeddedTickGuid,
                                    out string action,
                                    out int order) == GngRegistryMacroResult.kGng_Succeeded)
                                {
                                    result_OnEmbeddedTickActions.Add(new TimerAction()
                                    {
                                        RegNode = timerEmbeddedTickGuid,
                                        Action = action,
                                        Order = order,
                                    });
                                }
                            });
                        }
                    }

                    // Added outside the settings success branch, so even a timer whose settings
                    // failed appears with empty action lists.
                    result.Add(new Timer()
                    {
                        RegNode = timerGuid,
                        Name = name,
                        Description = description,
                        TimerID = timerID,
                        TimerType = timerType,
                        MainTick = mainTick,
                        EmbeddedTick = embeddedTick,
                        IsActive = isActive,
                        MainTickOnStart = mainTickOnStart,
                        OnMainTickActions = result_OnMainTickActions,
                        OnEmbeddedTickActions = result_OnEmbeddedTickActions,
                    });
                });
            }
            return result;
        }

        /// <summary>
        /// Attempts to get the event actions information including event action settings from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"><see cref="GngRegistry"/></param>
        /// <param name="skipFailed"></param>
        /// <returns><see cref="List{Event}"/></returns>
        public static List<Event> GetEvents(this GngRegistry registry, bool skipFailed = false)
        {
            // skipFailed defaults to false here, unlike GetHardwareModules, so events with
            // unreadable settings are included unless the caller asks otherwise.
            var result = new List<Event>();

            if (registry.GetEvents(out List<Guid> eventGuids) == GngRegistryMacroResult.kGng_Succeeded)
            {
                foreach (Guid eventGuid in eventGuids)
                {
                    GngRegistryMacroResult actionsResult = registry.GetEventSettings(
                        eventGuid,
                        out GngEventSettings eventSettings,
                        out string name,
                        out string description,
                        out string backupToSubFolder,
                        out string group);

                    // When settings fail and skipFailed is false the event is still built; name,
                    // description, group and eventSettings then carry whatever the failed call
                    // assigned.
                    if (actionsResult == GngRegistryMacroResult.kGng_Succeeded || skipFailed == false)
                    {
                        // event start by actions
                        var startByActionsList = new List<EventAction>();

                        // event on start actions
                        var onStartActionsList = new List<EventAction>();

                        // event stop by actions
                        var stopByActionsList = new List<EventAction>();

                        // event on stop actions
                        var onStopActionsList = new List<EventAction>();

                        // event recording tasks
                        var eventRecordingTasksList = new List<EventRecordingTaskSettings>();

                        // Each of the five child collections is read independently; a failing list
                        // read leaves only that collection empty and does not affect the others.
                        if (registry.GetEventStartByActions(eventGuid, out List<Guid> startByActions) == GngRegistryMacroResult.kGng_Succeeded)
                        {
                            foreach (Guid startByActionGuid in startByActions)
                            {
                                GngRegistryMacroResult startByActionResult = registry.GetEventStartByActionSettings(startByActionGuid, out string value);
                                if (startByActionResult != GngRegistryMacroResult.kGng_Succeeded) continue;

                                var startByAction = new EventAction()
                                {
                                    RegNode = startByActionGuid,
                                    Value = value
                                };
                                startByActionsList.Add(startByAction);
                            }
                        }

                        // On-start and on-stop actions carry an Order besides the Value, whereas
                        // start-by and stop-by actions only carry a Value, so their
                        // EventAction.Order keeps its default.
                        if (registry.GetEventOnStartActions(eventGuid, out List<Guid> onStartActions) == GngRegistryMacroResult.kGng_Succeeded)
                        {
                            foreach (Guid onStartActionGuid in onStartActions)
                            {
                                GngRegistryMacroResult onStartActionResult = registry.GetEventOnStartActionSettings(onStartActionGuid, out int order, out string value);
                                if (onStartActionResult != GngRegistryMacroResult.kGng_Succeeded) continue;

                                var onStartAction = new EventAction()
                                {
                                    RegNode = onStartActionGuid,
                                    Order = order,
                                    Value = value
                                };
                                onStartActionsList.Add(onStartAction);
                            }
                        }


                        // Child entries whose settings cannot be read are skipped individually
                        // with continue; skipFailed does not apply at this level.
                        if (registry.GetEventStopByActions(eventGuid, out List<Guid> stopByActions) == GngRegistryMacroResult.kGng_Succeeded)
                        {
                            foreach (Guid stopByActionGuid in stopByActions)
                            {
                                GngRegistryMacroResult stopByActionResult = registry.GetEventStopByActionSettings(stopByActionGuid, out string value);
                                if (stopByActionResult != GngRegistryMacroResult.kGng_Succeeded) continue;

                                var stopByAction = new EventAction()
                                {
                                    RegNode = stopByActionGuid,
                                    Value = value
                                };
                                stopByActionsList.Add(stopByAction);
                            }
                        }

                        if (registry.GetEventOnStopActions(eventGuid, out List<Guid> onStopActions) == GngRegistryMacroResult.kGng_Succeeded)
                        {
                            foreach (Guid onStopActionGuid in onStopActions)
                            {
                                GngRegistryMacroResult onStopActionResult = registry.GetEventOnStopActionSettings(onStopActionGuid, out int order, out string value);
                                if (onStopActionResult != GngRegistryMacroResult.kGng_Succeeded) continue;

                                var onStopAction = new EventAction()
                                {
                                    RegNode = onStopActionGuid,
                                    Order = order,
                                    Value = value
                                };
                                onStopActionsList.Add(onStopAction);
                            }
                        }

                        if (registry.GetRecordingTasks(eventGuid, out List<Guid> recordingTasks) == GngRegistryMacroResult.kGng_Succeeded)
                        {
                            foreach (var recordingTaskGuid in recordingTasks)
                            {
                                // Recording tasks nest a further level: each task has its own
                                // channel list, and each channel may have transcoding settings.
                                GngRegistryMacroResult recordingTaskResult = registry.GetRecordingTaskSettings(recordingTaskGuid, out int order, out GngOverrideEventRunTime overrideEventRunTime, out long overrideEventRunTimeValue, out string taskName);
                                if (recordingTaskResult != GngRegistryMacroResult.kGng_Succeeded) continue;

                                var taskSetting = new EventRecordingTaskSettings
                                {
                                    RegNode = recordingTaskGuid,
                                    Order = order,
                                    OverrideEventRunMode = overrideEventRunTime,
                                    OverrideEventRunTime = overrideEventRunTimeValue,
                                    Name = taskName
                                };

                                // channels per task
                                var channels = new List<EventRecordingChannelSettings>();
                                if (registry.GetRecordingChannels(recordingTaskGuid, out List<Guid> recordingChannels) == GngRegistryMacroResult.kGng_Succeeded)
                                {
                                    foreach (var recordingChannelGuid in recordingChannels)
                                    {
                                        GngRegistryMacroResult recordingChannelResult = registry.GetRecordingChannelSettings(recordingChannelGuid, out Guid mediaChannel, out GngEventRecordingMode recordingMode, out bool recordingTimeActive, out long recordingTime, out GngMediaTask mediaTask);
                                        if (recordingChannelResult != GngRegistryMacroResult.kGng_Succeeded) continue;

                                        // Transcoding settings stay null when the registry cannot
                                        // supply them, so consumers must treat a null
                                        // TranscodingSettings as "not configured" rather than
                                        // expect a default object.
                                        EventRecordingChannelTranscodingSettings transcodingSettings = null;

                                        if (registry.GetEventTranscodingSettings(recordingChannelGuid, out bool OverrideTranscoding, out bool TranscodingActive, out int TranscodeQuality, out bool TranscodeFixedResolution, out int TranscodeFixedWidth, out int TranscodeFixedHeight) == GngRegistryMacroResult.kGng_Succeeded)
                                        {
                                            transcodingSettings = new EventRecordingChannelTranscodingSettings
                                            {
                                                OverrideTranscoding = OverrideTranscoding,
                                                TranscodingActive = TranscodingActive,
                                                TranscodeQuality = TranscodeQuality,
                                                TranscodeFixedResolution = TranscodeFixedResolution,
                                                TranscodeFixedWidth = TranscodeFixedWidth,
                                                TranscodeFixedHeight = TranscodeFixedHeight,
                                            };
                                        }

                                        channels.Add(new EventRecordingChannelSettings
                                        {
                                            RegNode = recordingChannelGuid,
                                            MediaChannel = mediaChannel,
                                            RecordingMode = recordingMode,
                                            RecordingTimeActive = recordingTimeActive,
                                            RecordingTime = recordingTime,
                                            Params = mediaTask,
                                            TranscodingSettings = transcodingSettings,
                                        });
                                    }
                                }
                                // Channels are attached after the loop, so a task whose channel
                                // list cannot be read still gets an empty list, not null.
                                taskSetting.Channels = channels;
                                eventRecordingTasksList.Add(taskSetting);
                            }
                        }

                        result.Add(new Event
                        {
                            RegNode = eventGuid,
                            Name = name,
                            Description = description,
                            Group = group,
                            BackupToSubFolder = backupToSubFolder,
                            Settings = eventSettings,
                            StartByActions = startByActionsList,
                            OnStartActions = onStartActionsList,
                            StopByActions = stopByActionsList,
                            OnStopActions = onStopActionsList,
                            RecordingTasks = eventRecordingTasksList,
                        });
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Attempts to get the alarm information from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <param name="skipFailed"></param>
        /// <returns><see cref="List{Alarm}"/></returns>
        public static List<Alarm> GetAlarms(this GngRegistry registry, bool skipFailed = false)
        {
            // skipFailed defaults to false, so alarms whose settings read fails are kept unless
            // the caller asks to skip them.
            var result = new List<Alarm>();

            if (registry.GetAlarms(out List<Guid> alarmGuids) == GngRegistryMacroResult.kGng_Succeeded)
            {
                foreach (Guid alarmGuid in alarmGuids)
                {
                    GngRegistryMacroResult alarmSettingsResult = registry.GetAlarmSettings(
                        alarmGuid,
                        out bool active,
                        out Guid guidOfEvent,
                        out string name,
                        out bool defaultAlarmScene,
                        out string alarmScene,
                        out int alarmPriority,
                        out string alarmMessage);

                    var alarmMediaChannels = new List<Guid>();
                    // The list is created up front and filled through ref; the result code is
                    // ignored, so a failed read just leaves it empty.
                    registry.GetAlarmMediaChannels(alarmGuid, ref alarmMediaChannels);

                    var mediaChannels = new List<Guid>();
                    foreach (var alarmMediaChannel in alarmMediaChannels)
                    {
                        // Each entry in alarmMediaChannels is a link node; its settings point
                        // either to a media channel or, when linked through a recording task, to a
                        // recording channel node.
                        var result_alarmMediaChannel = registry.GetAlarmMediaChannelSettings(alarmMediaChannel, out Guid mediaChannel_or_recTask, out int alarmCamOrder, out bool muted, out bool hiddden, out GngAlarmPlayMode playMode);

                        // This error code marks the second case: the returned guid is then read as
                        // a recording channel, whose own settings overwrite
                        // mediaChannel_or_recTask with the media channel it records.
                        if (result_alarmMediaChannel == GngRegistryMacroResult.kGng_ErrorForeignKeyNotLinked)
                        {
                            // The other out values of this call are not used; only the resolved
                            // media channel guid and the result code matter for the check below.
                            result_alarmMediaChannel = registry.GetRecordingChannelSettings(mediaChannel_or_recTask, out mediaChannel_or_recTask, out GngEventRecordingMode recordingMode, out hiddden, out long recordingTimeSec, out GngMediaTask mediaTasks);
                        }
                        if (result_alarmMediaChannel == GngRegistryMacroResult.kGng_Succeeded)
                            mediaChannels.Add(mediaChannel_or_recTask);
                    }

                    // Media channel resolution above runs before this filter, so it happens even
                    // for alarms that are then dropped. AlarmMediaChannels keeps the raw link
                    // guids while MediaChannels keeps the resolved channels; the two lists can
                    // differ in length because unresolved links are left out of the second.
                    if (alarmSettingsResult == GngRegistryMacroResult.kGng_Succeeded || skipFailed == false)
                        result.Add(new Alarm
                        {
                            Active = active,
                            Guid = alarmGuid,
                            Name = name,
                            Event = guidOfEvent,
                            DefaultAlarmScene = defaultAlarmScene,
                            AlarmScene = alarmScene,
                            AlarmPriority = alarmPriority,
                            AlarmMessage = alarmMessage,
                            AlarmMediaChannels = alarmMediaChannels,
                            MediaChannels = mediaChannels
                        });
                }
            }

            return result;
        }


        /// <summary>
        /// Attempts to get all alarm push connection information from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <returns><see cref="List{AlarmPushConnection}"/></returns>
        public static List<AlarmPushConnection> GetAlarmPushConnections(this GngRegistry registry, bool skipFailed = false)
        {
            // skipFailed defaults to false, so connections with failed settings reads are included
            // by default.
            var result = new List<AlarmPushConnection>();

            if (registry.GetAlarmPushConnections(out List<Guid> alarmPushConnections) == GngRegistryMacroResult.kGng_Succeeded)
            {
                foreach (var alarmPushConnectionGuid in alarmPushConnections)
                {
                    GngRegistryMacroResult pushConnectionResult = registry.GetAlarmPushConnectionSettings(
                        alarmPushConnectionGuid,
                        out string name,
                        out string address,
                        out int port,
                        out byte[] password,
                        out GngServerConnectionBandwidth bandwidth,
                        out Guid user,
                        out GngDialDisconnectBehaviour disconnectBehaviour,
                        out int disconnectTimeout);

                    // Password is copied as the byte array the registry returned; no decoding
                    // happens here.
                    if (pushConnectionResult == GngRegistryMacroResult.kGng_Succeeded || skipFailed == false)
                        result.Add(new AlarmPushConnection
                        {
                            Name = name,
                            Address = address,
                            Port = port,
                            Password = password,
                            Bandwidth = bandwidth,
                            User = user,
                            DisconnectBehaviour = disconnectBehaviour,
                            DisconnectTimeout = disconnectTimeout
                        });
                }
            }
            return result;
        }

        /// <summary>
        /// Attempts to get all behavioural rule information including settings from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <param name="skipFailed"></param>
        /// <returns><see cref="List{BehaviouralRule}"/></returns>
        public static List<BehaviouralRule> GetBehaviouralRules(this GngRegistry registry, bool skipFailed = true)
        {
            // skipFailed defaults to true here, so rules with unreadable settings are dropped by
            // default.
            var result = new List<BehaviouralRule>();

            if (registry.GetBehaviouralRules(out List<Guid> ruleGuids) == GngRegistryMacroResult.kGng_Succeeded)
            {
                foreach (var ruleGuid in ruleGuids)
                {
                    GngRegistryMacroResult ruleSettingsResult = registry.GetBehaviouralRuleSettings(
                        ruleGuid,
                        out int order,
                        out string ruleName);
                    // A rule whose trigger or reaction list cannot be read is still added with
                    // empty lists.
                    if (ruleSettingsResult == GngRegistryMacroResult.kGng_Succeeded || skipFailed == false)
                    {
                        // triggers per rule
                        var ruleTriggers = new List<BehaviouralRuleTrigger>();
                        if (registry.GetBehaviouralRuleTriggers(ruleGuid, out List<Guid> triggerGuids) == GngRegistryMacroResult.kGng_Succeeded)
                        {
                            foreach (var triggerGuid in triggerGuids)
                            {
                                GngRegistryMacroResult triggerSettingsResult = registry.GetBehaviouralRuleTriggerSettings(
                                   triggerGuid,
                                   out int type,
                                   out string value);

                                // Triggers with failed settings are skipped individually,
                                // independent of skipFailed.
                                if (triggerSettingsResult != GngRegistryMacroResult.kGng_Succeeded) continue;

                                var ruleTrigger = new BehaviouralRuleTrigger
                                {
                                    RegNode = triggerGuid,
                                    Type = type,
                                    Value = value
                                };
                                ruleTriggers.Add(ruleTrigger);
                            }
                        }

                        // trigger reactions per rule
                        var ruleReactions = new List<BehaviouralRuleReaction>();
                        if (registry.GetBehaviouralRuleReactions(ruleGuid, out List<Guid> reactionGuids) == GngRegistryMacroResult.kGng_Succeeded)
                        {
                            foreach (Guid reactionGuid in reactionGuids)
                            {
                                GngRegistryMacroResult reactionSettingsResult = registry.GetBehaviouralRuleReactionSettings(
                                    reactionGuid,
                                    out int type,
                                    out int reactionOrder,
                                    out string value);

                                // Reactions are kept in registry order; their Order value is
                                // copied but not used for sorting here.
                                if (reactionSettingsResult != GngRegistryMacroResult.kGng_Succeeded) continue;

                                var ruleReaction = new BehaviouralRuleReaction
                                {
                                    RegNode = reactionGuid,
                                    Type = type,
                                    Order = reactionOrder,
                                    Value = value,
                                };
                                ruleReactions.Add(ruleReaction);
                            }
                        }

                        result.Add(new BehaviouralRule()
                        {
                            RegNode = ruleGuid,
                            Name = ruleName,
                            Order = order,
                            Triggers = ruleTriggers,
                            Reactions = ruleReactions
                        });
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Attempts to get all blocking filter information including settings from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <param name="skipFailed"></param>
        /// <returns><see cref="List{BlockingFilter}"/></returns>
        public static List<BlockingFilter> GetBlockingFilters(this GngRegistry registry, bool skipFailed = false)
        {
            List<BlockingFilter> result = new List<BlockingFilter>();
            if (registry.GetBlockingFilters(out List<Guid> blockingFilterGuids) == GngRegistryMacroResult.kGng_Succeeded)
            {
                // Shared reader for the three action lists of a blocking filter. It captures
                // registry and skipFailed, so the same skip rule applies to filters and to their
                // actions, unlike most other readers where child entries are always skipped on
                // failure.
                Func<List<Guid>, List<BlockingFilterAction>> readActionFromActionList = (actionGuidList) =>
                {
                    List<BlockingFilterAction> filterActionsUnsorted = new List<BlockingFilterAction>();
                    foreach (Guid filterActionGuid in actionGuidList)
                    {
                        GngRegistryMacroResult blockingFilterActionResult = registry.GetBlockingFilterActionSettings(filterActionGuid, out int type, out int order, out string value);
                        // With skipFailed false, an action whose settings fail is still added with
                        // whatever type, order and value the call assigned.
                        if (blockingFilterActionResult != GngRegistryMacroResult.kGng_Succeeded
                            && skipFailed == true)
                            continue;

                        filterActionsUnsorted.Add(
                            new BlockingFilterAction()
                            {
                                RegNode = filterActionGuid,
                                Type = type,
                                Order = order,
                                Value = value,
                            });
                    }
                    // Actions are returned sorted by Order; OrderBy is stable, so actions with
                    // equal Order keep the registry's order. For example orders 2, 1, 2 come out
                    // as 1, 2, 2 with the two 2s in their original sequence.
                    return filterActionsUnsorted.OrderBy(x => x.Order).ToList();
                };

                foreach (Guid blockingFilterGuid in blockingFilterGuids)
                {
                    // skipFailed defaults to false for blocking filters, so unreadable filters are
                    // included by default.
                    GngRegistryMacroResult blockingFilterResult = registry.GetBlockingFilterSettings(blockingFilterGuid, out bool initiallyActive, out int order, out string name);
                    if (blockingFilterResult != GngRegistryMacroResult.kGng_Succeeded
                        && skipFailed == true)
                        continue;

                    // The result codes of these three list reads are not checked; each list is
                    // passed straight to readActionFromActionList.
                    registry.GetBlockingFilterActivateByList(blockingFilterGuid, out List<Guid> activateBy);
                    registry.GetBlockingFilterDeactivateByList(blockingFilterGuid, out List<Guid> deactivateBy);
                    registry.GetBlockingFilterFilterActions(blockingFilterGuid, out List<Guid> filterActions);

                    result.Add(new BlockingFilter()
                    {
                        RegNode = blockingFilterGuid,
                        InitiallyActive = initiallyActive,
                        Order = order,
                        Name = name,
                        ActivateBy = readActionFromActionList(activateBy),
                        DeactivateBy = readActionFromActionList(deactivateBy),
                        FilterActions = readActionFromActionList(filterActions),
                    });
                }
            }
            return result;
        }

        /// <summary>
        /// Attemptst to get all center plc message filter information including settings from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <returns><see cref="List{CenterPLCFilter}"/></returns>
        public static List<CenterPLCFilter> GetCenterPLCFilters(this GngRegistry registry, bool skipFailed = true)
        {
            // Filters come from the registry's filter list; skipFailed defaults to true.
            var result = new List<CenterPLCFilter>();

            if (registry.GetFilterList(out List<Guid> messageFilterGuids) == GngRegistryMacroResult.kGng_Succeeded)
            {
                foreach (var messageFilterGuid in messageFilterGuids)
                {
                    GngRegistryMacroResult messageFilterSettingsResult = registry.GetFilterSettings(
                        messageFilterGuid,
                        out string name,
                        out string description,
                        out long filterID);

                    // Filter actions with unreadable settings are skipped on their own; the filter
                    // itself is kept if its settings succeeded or skipFailed is false.
                    if (messageFilterSettingsResult == GngRegistryMacroResult.kGng_Succeeded || skipFailed == false)
                    {
                        // message filter actions per message filter
                        var messageFilterActions = new List<CenterPLCFilterAction>();
                        if (registry.GetFilterActionList(messageFilterGuid, out List<Guid> messageFilterActionGuids) == GngRegistryMacroResult.kGng_Succeeded)
                        {
                            foreach (var messageFilterActionGuid in messageFilterActionGuids)
                            {
                                GngRegistryMacroResult messageFilterActionSettingsResult = registry.GetFilterActionSettings(
                                    messageFilterActionGuid,
                                    out long actionID,
                                    out string actionName);

                                // Dropping one action does not drop the filter, so FilterActions
                                // can be shorter than the registry's action list.
                                if (messageFilterActionSettingsResult != GngRegistryMacroResult.kGng_Succeeded) continue;

                                var messageFilterAction = new CenterPLCFilterAction
                                {
                                    RegNode = messageFilterActionGuid,
                                    ActionID = actionID,
                                    ActionName = actionName,
                                };
                                messageFilterActions.Add(messageFilterAction);
                            }
                        }

                        var messageFilter = new CenterPLCFilter
                        {
                            RegNode = messageFilterGuid,
                            Name = name,
                            Description = description,
                            FilterID = filterID,
                            FilterActions = messageFilterActions,
                        };
                        result.Add(messageFilter);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Attemptst to get all center plc server information including settings from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <returns><see cref="List{CenterPLCServer}"/></returns>
        public static List<CenterPLCServer> GetCenterPLCServers(this GngRegistry registry, bool skipFailed = true)
        {
            // Servers come from the center server list; skipFailed defaults to true.
            var result = new List<CenterPLCServer>();

            if (registry.GetCenterPLCServerList(out List<Guid> messageCenterServerGuids) == GngRegistryMacroResult.kGng_Succeeded)
            {
                foreach (var messageCenterServerGuid in messageCenterServerGuids)
                {
                    GngRegistryMacroResult serverSettingsResult = registry.GetCenterPLCServerSettings(
                        messageCenterServerGuid,
                        out string serverAlias,
                        out string hostname,
                        out string login,
                        out string password,
                        out bool isActive,
                        out Guid inFilter,
                        out Guid outFilter);

                    // InFilter and OutFilter are guids that refer to filters read by
                    // GetCenterPLCFilters; they are copied as guids, not resolved here.
                    if (serverSettingsResult == GngRegistryMacroResult.kGng_Succeeded || skipFailed == false)
                    {
                        var messageCenterServer = new CenterPLCServer
                        {
                            RegNode = messageCenterServerGuid,
                            ServerAlias = serverAlias,
                            Hostname = hostname,
                            Login = login,
                            Password = password,
                            IsActive = isActive,
                            InFilter = inFilter,
                            OutFilter = outFilter,
                        };
                        result.Add(messageCenterServer);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Attempts to get all TTL input information from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <param name="skipFailed"></param>
        /// <returns><see cref="List{DigitalIO}"/></returns>
        public static List<DigitalIO> GetDigitalInputs(this GngRegistry registry, bool skipFailed = false)
        {
            // The lambdas turn the registry into the matching method groups, which are converted
            // to DigitalIOGuidsDelegate and DigitalIODelegate; inputs and outputs then share the
            // loop in GetDigitalIOs.
            return registry.GetDigitalIOs((r) => r.GetDigitalInputGuids, (r) => r.GetDigitalInputSettings, skipFailed);
        }

        /// <summary>
        /// Attempts to get all TTL output information from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <param name="skipFailed"></param>
        /// <returns><see cref="List{DigitalIO}"/></returns>
        public static List<DigitalIO> GetDigitalOutputs(this GngRegistry registry, bool skipFailed = false)
        {
            // Same helper as GetDigitalInputs with the output list and output settings calls;
            // skipFailed defaults to false for both.
            return registry.GetDigitalIOs((r) => r.GetDigitalOutputGuids, (r) => r.GetDigitalOutputSettings, skipFailed);
        }

        /// <summary>
        /// Attempts to get all automatic backup destination information from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <returns><see cref="List{AutoBackupDestination}"/></returns>
        public static List<AutoBackupDestination> GetAutoBackupDestinations(this GngRegistry registry)
        {
            var result = new List<AutoBackupDestination>();
            // Backup destinations live under a fixed path and are found by walking subnodes, not
            // through a guid-list call; no node at that path gives an empty list.
            var autoBackupDestinationsNode = registry.FindNode("System/AutoBackup/Destinations");
            if (autoBackupDestinationsNode != null)
            {
                // SubNodeCount is read again on each loop test, and each child is fetched by
                // index.
                for (int i = 0; i < autoBackupDestinationsNode.SubNodeCount; i++)
                {
                    var destinationNode = autoBackupDestinationsNode.SubNodeByIndex(i);
                    if (destinationNode != null)
                    {
                        // The node's own NodeID becomes RegNode; values are read without an
                        // existence check, unlike GetAutoBackupSources which guards Name.
                        result.Add(new AutoBackupDestination
                        {
                            RegNode = destinationNode.NodeID,
                            PathName = destinationNode.ReadWideString("PathName"),
                            UseFirstRemovableDevice = destinationNode.ReadBool("UseFirstRemovableDevice"),
                        });
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Attempts to get all automatic backup schedule information from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <returns><see cref="List{AutoBackupSchedule}"/></returns>
        public static List<AutoBackupSchedule> GetAutoBackupSchedules(this GngRegistry registry)
        {
            var result = new List<AutoBackupSchedule>();
            // Schedules use the same fixed-path subnode walk as destinations, each child node
            // giving one schedule.
            var autoBackupScheduleNode = registry.FindNode("System/AutoBackup/Schedules");
            if (autoBackupScheduleNode != null)
            {
                for (int i = 0; i < autoBackupScheduleNode.SubNodeCount; i++)
                {
                    var scheduleNode = autoBackupScheduleNode.SubNodeByIndex(i);
                    if (scheduleNode != null)
                    {
                        // Each weekday flag is read under its own value name, and StartTime and
                        // StartWindow are read as 32-bit integers; their units are whatever the
                        // registry stores.
                        result.Add(new AutoBackupSchedule
                        {
                            RegNode = scheduleNode.NodeID,
                            Name = scheduleNode.ReadWideString("Name"),
                            EveryDay = scheduleNode.ReadBool("EveryDay"),
                            Monday = scheduleNode.ReadBool("Monday"),
                            Tuesday = scheduleNode.ReadBool("Tuesday"),
                            Wednesay = scheduleNode.ReadBool("Wednesay"),
                            Thursday = scheduleNode.ReadBool("Thursday"),
                            Friday = scheduleNode.ReadBool("Friday"),
                            Saturday = scheduleNode.ReadBool("Saturday"),
                            Sunday = scheduleNode.ReadBool("Sunday"),
                            StartTime = scheduleNode.ReadInt32("StartTime"),
                            StartWindow = scheduleNode.ReadInt32("StartWindow"),
                            TimerActive = scheduleNode.ReadBool("TimerActive"),
                        });
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Attempts to get all automatic backup source information from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <returns><see cref="List{AutoBackupSource}"/></returns>
        public static List<AutoBackupSource> GetAutoBackupSources(this GngRegistry registry)
        {
            var result = new List<AutoBackupSource>();
            // Sources use the same fixed-path walk as destinations and schedules.
            var autoBackupSourceNode = registry.FindNode("System/AutoBackup/Sources");
            if (autoBackupSourceNode != null)
            {
                for (int i = 0; i < autoBackupSourceNode.SubNodeCount; i++)
                {
                    var sourceNode = autoBackupSourceNode.SubNodeByIndex(i);
                    if (sourceNode != null)
                    {
                        // Name falls back to an empty string when the value is missing, so a
                        // source node without a name is still listed.
                        result.Add(new AutoBackupSource
                        {
                            RegNode = sourceNode.NodeID,
                            Name = sourceNode.ValueExists("Name") ? sourceNode.ReadWideString("Name") : string.Empty,
                        });
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Attempts to get all vca media channel registry information from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <returns><see cref="List{VCAMediaChannelInfoStruct}"/></returns>
        public static List<VCAMediaChannelInfoStruct> GetVCAMediaChannels(this GngRegistry registry)
        {
            var result = new List<VCAMediaChannelInfoStruct>();

            // Reuses GetMediaChannels, so channels whose basic settings fail are already absent
            // here.
            List<MediaChannelInfoStruct> mediaChannelInfoList = registry.GetMediaChannels();
            foreach (var mediaChannelInfo in mediaChannelInfoList)
            {
                // The VCA struct is built from the plain channel info and then gets six parameter
                // set lists, one per GngIASSettingTypes value; each assignment is a separate
                // template lookup for the channel.
                result.Add(new VCAMediaChannelInfoStruct(mediaChannelInfo)
                {
                    ADParameterSets = registry.GetParamaterSetsForMediaChannel(mediaChannelInfo,
                        GngIASSettingTypes.kIASADParams),
                    CPAParameterSets = registry.GetParamaterSetsForMediaChannel(mediaChannelInfo,
                        GngIASSettingTypes.kIASCPARules),
                    VMDParameterSets = registry.GetParamaterSetsForMediaChannel(mediaChannelInfo,
                        GngIASSettingTypes.kIASVMDParams),
                    VMXParameterSets = registry.GetParamaterSetsForMediaChannel(mediaChannelInfo,
                        GngIASSettingTypes.kIASVMXSettings),
                    ANPRParameterSets = registry.GetParamaterSetsForMediaChannel(mediaChannelInfo,
                        GngIASSettingTypes.kIASANPRParams),
                    PZParameterSets = registry.GetParamaterSetsForMediaChannel(mediaChannelInfo,
                        GngIASSettingTypes.kIASClientPrivacyMaskingRects),
                });
            }
            return result;
        }

        /// <summary>
        /// Attempts to get all AnalyticHost registry information from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <returns><see cref="List{AnalyticHost}"/></returns>
        public static List<AnalyticHost> GetAnalyticHosts(this GngRegistry registry, bool skipFailed = true)
        {
            var result = new List<AnalyticHost>();

            // Hosts come from the analytic host list; skipFailed defaults to true.
            if (registry.GetAnalyticHosts(out List<Guid> analyticHostGuids) == GngRegistryMacroResult.kGng_Succeeded)
            {
                // process the settings for each analytic host
                foreach (var analyticHostGuid in analyticHostGuids)
                {
                    // get settings for the current analytic host
                    var settingsResult = registry.GetAnalyticHostSettings(analyticHostGuid, out string hostname, out long checkInterval);
                    // With skipFailed false a host with failed settings is still added with
                    // whatever hostname and interval were assigned.
                    if (settingsResult == GngRegistryMacroResult.kGng_Succeeded || skipFailed == false)
                        result.Add(new AnalyticHost
                        {
                            RegNode = analyticHostGuid,
                            Hostname = hostname,
                            CheckInterval = checkInterval
                        });
                }
            }
            return result;
        }

        /// <summary>
        /// Attempts to get all ObjectAnalytics Logic Modules from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <param name="skipFailed"></param>
        /// <returns><see cref="List{AILogicRuleInfo}"/></returns>
        public static List<AILogicRuleInfo> GetAILogicRuleInfos(this GngRegistry registry, bool skipFailed = true)
        {
            var result = new List<AILogicRuleInfo>();

            if (registry.GetGTectAILogicModules(out List<Guid> logicModules) == GngRegistryMacroResult.kGng_Succeeded)
            {
                // process the logic modules
                foreach (var logicModuleGuid in logicModules)
                {
                    // Logic rules are collected across all logic modules into one flat list; the
                    // module itself does not appear in the result.
                    var regResult = registry.GetGTectAILogicRules(logicModuleGuid, out List<Guid> logicRules);
                    if (regResult != GngRegistryMacroResult.kGng_Succeeded && skipFailed)
                        continue;

                    // process the logic rules
                    foreach (var logicRule in logicRules)
                    {
                        // regResult is reused for each rule, so the module-level result above no
                        // longer matters once this call runs.
                        regResult = registry.GetGTectAILogicRuleSettings(logicRule,
                            out Guid roiId,
                            out string roiName,
                            out string classifierId,
                            out int logic,
                            out double left,
                            out double top,
                            out double right,
                            out double bottom,
                            out long alarmDelay,
                            out long alarmDuration,
                            out double alarmSensitivity);

                        // Rules with failed settings are dropped only when skipFailed is true, its
                        // default here.
                        if (regResult == GngRegistryMacroResult.kGng_Succeeded || skipFailed == false)
                            result.Add(new AILogicRuleInfo
                            {
                                RegNode = logicRule,
                                RoiId = roiId,
                                RoiName = roiName,
                                ClassifierID = classifierId,
                                Logic = logic,
                                Left = left,
                                Top = top,
                                Right = right,
                                Bottom = bottom,
                                AlarmDelay = alarmDelay,
                                AlarmDuration = alarmDuration,
                                AlarmSensitivity = alarmSensitivity
                            });
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Attempts to get all analytic parameter set information for a given media channel from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <param name="mediaChannel"></param>
        /// <param name="settingsType"><see cref="GngIASSettingTypes"/></param>
        /// <returns><see cref="List{ParameterSetInfoStruct}"/></returns>
        public static List<ParameterSetInfoStruct> GetParamaterSetsForMediaChannel(this GngRegistry registry,
            MediaChannelInfoStruct mediaChannel, GngIASSettingTypes settingsType)
        {
            var result = new List<ParameterSetInfoStruct>();

            // FindNode with Guid.Empty is called here, but its result is not used anywhere below.
            var regNode = registry.FindNode(Guid.Empty);
            // Templates are looked up per channel and per settings type; a failed lookup gives an
            // empty list.
            if (registry.GetIASTemplates(mediaChannel.MediaChannel, settingsType,
                    out List<Guid> analyticTemplates) == GngRegistryMacroResult.kGng_Succeeded)
            {
                foreach (Guid analyticTemplateGuid in analyticTemplates)
                {
                    // Template guids without a node are skipped.
                    var templateNode = registry.FindNode(analyticTemplateGuid);
                    if (templateNode != null)
                    {
                        // A missing Name gives an empty string and a missing Order gives -1;
                        // GetParameterSets relies on that -1 to filter such templates out.
                        var name = templateNode.ValueExists("Name") ? templateNode.ReadWideString("Name") : string.Empty;
                        var order = templateNode.ValueExists("Order") ? templateNode.ReadInt32("Order") : -1;

                        result.Add(new ParameterSetInfoStruct()
                        {
                            ID = analyticTemplateGuid,
                            Name = name,
                            Order = order,
                        });
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Attempts to get all ID and polygons for the client-side privacy zones
        /// </summary>
        /// <param name="registry"></param>
        /// <param name="mediaChannel"></param>
        /// <returns><see cref="List{ClientPrivacyParameters}"/></returns>
        public static List<ClientPrivacyParameters> GetPZParameterSets(this GngRegistry registry, Guid mediaChannel)
        {
            var result = new List<ClientPrivacyParameters>();

            // Both lookups below return the empty result early instead of null, so callers can
            // always enumerate the return value.
            var mediaChannelNode = registry.FindNode(mediaChannel);
            if (mediaChannelNode == null)
                return result;

            // The privacy masking node is found by building a path from the channel node's
            // PathName, not by guid.
            var maskingSetNode = registry.FindNode($"{mediaChannelNode.PathName}/IASSettings/PrivacyMasking");
            if (maskingSetNode == null)
                return result;

            var maskingSetNodes = maskingSetNode.SubNodes();

            foreach (var maskingNode in maskingSetNodes)
            {
                // Masking entries without an Order value are skipped entirely.
                if (!maskingNode.ValueExists("Order"))
                    continue;

                var clientPrivacyParameters = new ClientPrivacyParameters();

                clientPrivacyParameters.Order = maskingNode.ReadInt32("Order", 0);
                clientPrivacyParameters.Name = maskingNode.ReadWideString("Name", "");

                // Read the polygons
                var polygonsNode = maskingNode.FindSubNode("Polygons");
                // An entry without a Polygons subnode is not added at all, because continue skips
                // the Add at the end of the loop.
                if (polygonsNode == null)
                {
                    continue;
                }

                var polygonNodes = polygonsNode.SubNodes();
                foreach (var polygonNode in polygonNodes)
                {
                    // Read the point
                    var pointsNode = polygonNode.FindSubNode("Points");
                    // A polygon without a Points subnode is skipped, but the masking entry itself
                    // is still added with its other polygons.
                    if (pointsNode == null)
                    {
                        continue;
                    }

                    // Missing coordinates default to 0, so a point node without x or y yields a
                    // point at that axis' origin.
                    var points = new List<VCAPoint>();
                    var pointNodes = pointsNode.SubNodes();
                    foreach (var pointNode in pointNodes)
                        points.Add(new VCAPoint(pointNode.ReadFloat("x", 0), pointNode.ReadFloat("y", 0)));

                    // Create polygon
                    var polygon = new VCAPolygon(
                        polygonNode.ReadBool("IsActive", true),
                        (ClientPrivacyType)polygonNode.ReadInt32("Type", 0),
                        points.ToArray());
                    // IsActive defaults to true and Type to 0 when absent; the Type integer is
                    // cast to ClientPrivacyType without a range check.
                    clientPrivacyParameters.Polygons.Add(polygon);
                }

                result.Add(clientPrivacyParameters);
            }

            return result;
        }

        /// <summary>
        /// Attempts to get all parameter sets for all media channels from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <param name="settingsType"><see cref="GngIASSettingTypes"/></param>
        /// <returns><see cref="List{ParameterSetInfoStruct}"/></returns>
        public static List<ParameterSetInfoStruct> GetParameterSets(this GngRegistry registry,
            GngIASSettingTypes settingsType)
        {
            // The list starts with ParameterSetInfoStruct.Empty as its first element, so the
            // result is never empty even without media channels.
            var result = new List<ParameterSetInfoStruct>
            {
                ParameterSetInfoStruct.Empty
            };

            var mediaChannels = registry.GetMediaChannels();

            foreach (var mediaChannel in mediaChannels)
            {
                // Only sets with Order above 0 are kept; templates without an Order value got -1
                // and are dropped, and Order 0 is dropped too. Sets from all channels are appended
                // in channel order, so the same template can appear more than once if several
                // channels list it.
                var channelParamSets = registry.GetParamaterSetsForMediaChannel(mediaChannel, settingsType).Where(ParameterSet => ParameterSet.Order > 0);
                result.AddRange(channelParamSets);
            }

            return result;
        }
        /// <summary>
        /// Attempts to retrieve all the video quality profiles from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <param name="skipFailed"></param>
        /// <returns><see cref="List{QualityProfile}"/></returns>
        public static List<QualityProfile> GetVideoProfiles(this GngRegistry registry, bool skipFailed = true)
        {
            // Passes the video profile list call as a method group; the shared loop is in
            // GetQualityProfiles.
            return registry.GetQualityProfiles((r) => r.GetVideoQualityProfiles, skipFailed);
        }

        /// <summary>
        /// Attempts to retrieve all the audio quality profiles from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <param name="skipFailed"></param>
        /// <returns><see cref="List{QualityProfile}"/></returns>
        public static List<QualityProfile> GetAudioProfiles(this GngRegistry registry, bool skipFailed = true)
        {
            // Same helper as GetVideoProfiles with the audio profile list call; both default
            // skipFailed to true.
            return registry.GetQualityProfiles((r) => r.GetAudioQualityProfiles, skipFailed);
        }

        /// <summary>
        /// Attempts to get all remote server information from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <returns><see cref="List{RemoteServer}"/></returns>
        public static List<RemoteServer> GetRemoteServers(this GngRegistry registry, bool skipFailed = true)
        {
            // Servers come from the remote server list; skipFailed defaults to true.
            var result = new List<RemoteServer>();

            if (registry.GetRemoteServerList(out List<Guid> serverGuids) == GngRegistryMacroResult.kGng_Succeeded)
            {
                foreach (var serverGuid in serverGuids)
                {
                    GngRegistryMacroResult serverSettingsResult = registry.GetRemoteServerSettings(
                        serverGuid,
                        out long offset,
                        out long remoteServerID,
                        out string alias,
                        out string hostname,
                        out string login,
                        out string password,
                        out bool replicateServer,
                        out bool LiveStreamProxyEnabled);

                    if (serverSettingsResult == GngRegistryMacroResult.kGng_Succeeded || skipFailed == false)
                    {
                        // The result code of this call is ignored; Info always gets a
                        // RemoteServerInfo holding whatever server and database guids were
                        // returned.
                        registry.GetRemoteServerInfo(serverGuid, out Guid server, out Guid database);

                        result.Add(new RemoteServer
                        {
                            RegNode = serverGuid,
                            Offset = offset,
                            RemoteServerID = remoteServerID,
                            Alias = alias,
                            Hostname = hostname,
                            Login = login,
                            Pass = password,
                            ReplicateServer = replicateServer,
                            LiveStreamProxyEnabled = LiveStreamProxyEnabled,
                            Info = new RemoteServerInfo()
                            {
                                Server = server,
                                Database = database,
                            }
                        });
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Attempts to get all user account information from the <see cref="GngRegistry"/>
        /// </summary>
        /// <param name="registry"></param>
        /// <param name="skipFailed"></param>
        /// <returns><see cref="List{UserAccountSettings}"/></returns>
        public static List<UserAccountSettings> GetUserAccounts(this GngRegistry registry, bool skipFailed = true)
        {
            var result = new List<UserAccountSettings>();
            // Account guids arrive in an ArrayList; the foreach below casts each element to Guid,
            // which throws InvalidCastException for any non-Guid element.
            if (registry.GetUserAccounts(out ArrayList userAccountGuids) == GngRegistryMacroResult.kGng_Succeeded)
            {
                foreach (Guid userAccountGuid in userAccountGuids)
                {
                    // skipFailed defaults to true, so accounts whose settings fail are dropped by
                    // default.
                    GngRegistryMacroResult userAccountResult = registry.GetUserAccountSettings(userAccountGuid, out string accountName, out string password, out GngUserRights userRights);
                    if (userAccountResult == GngRegistryMacroResult.kGng_Succeeded || skipFailed == false)
                    {

                        var blockedMediaChannels = new List<BlockedMediaChannelSettings>();
                        // Blocked settings are checked against every media channel in the
                        // registry; only channels for which the per-account call succeeds are
                        // listed.
                        if (registry.GetMediaChannels(out List<Guid> mediaChannelGuids) == GngRegistryMacroResult.kGng_Succeeded)
                        {
                            foreach (Guid mediaChannelGuid in mediaChannelGuids)
                            {
                                GngRegistryMacroResult blockedMediaChannelSettingsResult = registry.GetBlockedMediaChannelSettings(userAccountGuid, mediaChannelGuid, out bool blockAudio, out bool blockDatabase, out bool blockLive, out bool blockTelecontrol, out bool blockMotionPrivacyZones, out bool blockClientPrivacyZones);
                                if (blockedMediaChannelSettingsResult != GngRegistryMacroResult.kGng_Succeeded) continue;

                                blockedMediaChannels.Add(new BlockedMediaChannelSettings()
                                {
                                    MediaChannelGuid = mediaChannelGuid,
                                    BlockAudio = blockAudio,
                                    BlockDatabase = blockDatabase,
                                    BlockLive = blockLive,
                                    BlockTelecontrol = blockTelecontrol,
                                    BlockMotionPrivacyZones = blockMotionPrivacyZones,
                                    BlockClientPrivacyZones = blockClientPrivacyZones,
                                });
                            }
                        }

                        // The result code is discarded; AccountLockFeatureEnabled takes whatever
                        // enabled value the call assigned.
                        _ = registry.GetAccountLockSettings(userAccountGuid, out bool enabled);

                        var blockedAlarms = new List<Guid>();

                        // Blocked alarms are resolved only when the account reports blocked alarms
                        // as active; otherwise the list stays empty.
                        if (registry.GetBlockedAlarmsActive(userAccountGuid, out bool blockedAlarmsActive) == GngRegistryMacroResult.kGng_Succeeded
                            && blockedAlarmsActive == true)
                        {
                            // This calls the alarm extension with skipFailed false, so all alarms
                            // are considered. It runs again for every account with blocked alarms
                            // active, so the whole alarm list is re-read per such account.
                            var alarms = registry.GetAlarms(skipFailed: false);
                            foreach (var alarm in alarms)
                                if (registry.GetBlockedAlarmSettings(userAccountGuid, alarm.Guid) == GngRegistryMacroResult.kGng_Succeeded)
                                    blockedAlarms.Add(alarm.Guid);
                        }

                        result.Add(new UserAccountSettings
                        {
                            RegNode = userAccountGuid,
                            Name = accountName,
                            Password = password,
                            UserRights = userRights,
                            AccountLockFeatureEnabled = enabled,
                            BlockedMediaChannels = blockedMediaChannels,
                            BlockedAlarms = blockedAlarms,
                        });
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Takes the registry that holds the stream list under the fixed node "streamlist", walked
        /// by subnode index.
        /// </summary>
        public static List<StreamRegistryInfo> GetStreams(this GngRegistry streamingRegistry)
        {
            var result = new List<StreamRegistryInfo>();

            var streamListNode = streamingRegistry.FindNode("streamlist");
            if (streamListNode != null)
            {
                for (int i = 0; i < streamListNode.SubNodeCount; i++)
                {
                    var streamNode = streamListNode.SubNodeByIndex(i);
                    if (streamNode != null)
                    {
                        // A stream node is listed only when it has a streamID, a physicalsource
                        // subnode, and both modulechannel and serialnumber on that subnode; any
                        // missing piece skips the stream silently.
                        if (streamNode.ValueExists("streamID"))
                        {
                            long streamID = streamNode.ReadInt64("streamID");
                            {
                                var physicalSourceNode = streamNode.FindSubNode("physicalsource");
                                if (physicalSourceNode != null)
                                {
                                    if (physicalSourceNode.ValueExists("modulechannel")
                                        && physicalSourceNode.ValueExists("serialnumber"))
                                    {
                                        int moduleChannel = physicalSourceNode.ReadInt32("modulechannel");
                                        // The serial number is read with ReadString, whereas most
                                        // other readers here use ReadWideString.
                                        string serialNumber = physicalSourceNode.ReadString("serialnumber");
                                        result.Add(new StreamRegistryInfo
                                        {
                                            StreamID = streamID,
                                            ModuleChannel = moduleChannel,
                                            SerialNumber = serialNumber
                                        });
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        #endregion Extension Methods

        /// <summary>
        /// Helper-function to get all subnode registry objects
        /// </summary>
        /// <param name="registry">The <see cref="GngRegistry"/></param>
        /// <param name="path">Registry path to find subnodes</param>
        /// <returns>A collection of <see cref="GngRegNode"/></returns>
        public static IEnumerable<GngRegNode> SubNodes(this GngRegistry registry, string path)
        {
            // The null-conditional call makes a null registry give a null node, which the node
            // overload turns into an empty sequence. FindNode runs at call time, because this
            // method is not an iterator itself.
            GngRegNode parentNode = registry?.FindNode(path);
            return SubNodes(parentNode);
        }

        /// <summary>
        /// An iterator, so the null and count checks run only when enumeration starts, not when
        /// this method is called.
        /// </summary>
        public static IEnumerable<GngRegNode> SubNodes(this GngRegNode node)
        {
            // A null node or one without children yields an empty sequence instead of throwing.
            if (node == null || node.SubNodeCount <= 0)
                yield break;

            // SubNodeCount is re-read on each step and children are fetched lazily, so changes to
            // the node while a caller enumerates affect which children are returned.
            for (int i = 0; i < node.SubNodeCount; i++)
            {
                yield return node.SubNodeByIndex(i);
            }
        }

        /// <summary>
        /// Reads an int value and returns it as TEnum only when it names a defined member;
        /// otherwise, or when the value is missing, defaultValue is returned. TEnum must be an enum
        /// with int as underlying type: Enum.IsDefined throws when given an int for another
        /// underlying type or a non-enum type.
        /// </summary>
        public static TEnum ReadInt32Enum<TEnum>(this GngRegNode node, string valueName, TEnum defaultValue) where TEnum : struct, IConvertible
        {
            // A missing value returns the default without reading.
            if(!node.ValueExists(valueName))
                return defaultValue;

            int val = node.ReadInt32(valueName);
            // IsDefined checks exact member values, so for a flags enum with members 1 and 2 a
            // stored 3 returns defaultValue. The boxing cast through object is how a generic int
            // is turned into TEnum.
            return Enum.IsDefined(typeof(TEnum), val)
                ? (TEnum)(object)val
                : defaultValue;
        }

        #region Private Methods

        /// <summary>
        /// Shared loop for digital inputs and outputs: the two Func parameters pick which guid list
        /// and settings calls are used on this registry.
        /// </summary>
        private static List<DigitalIO> GetDigitalIOs(this GngRegistry registry, Func<GngRegistry, DigitalIOGuidsDelegate> readDigitalIOGuids, Func<GngRegistry, DigitalIODelegate> readDigitalIO, bool skipFailed)
        {
            List<DigitalIO> result = new List<DigitalIO>();

            // The first Func returns a delegate bound to the registry, which is then invoked; its
            // result code is not checked.
            readDigitalIOGuids(registry)(out List<Guid> digitalIOGuids);

            foreach (var digitalIOGuid in digitalIOGuids)
            {
                GngRegistryMacroResult digitalIOResult = readDigitalIO(registry)(digitalIOGuid, out long mappedID,
                    out long globalNumber,
                    out bool active,
                    out string name,
                    out string description);

                // With skipFailed false, entries with failed settings are added with whatever the
                // out parameters hold.
                if (digitalIOResult != GngRegistryMacroResult.kGng_Succeeded && skipFailed == true)
                    continue;

                result.Add(new DigitalIO()
                {
                    Guid = digitalIOGuid,
                    MappedID = mappedID,
                    GlobalNumber = globalNumber,
                    Active = active,
                    Name = name,
                    Description = description
                });
            }
            return result;
        }

        /// <summary>
        /// Shared loop for video and audio quality profiles; the Func picks which profile list call
        /// is invoked, while the settings call is the same for both.
        /// </summary>
        private static List<QualityProfile> GetQualityProfiles(this GngRegistry registry, Func<GngRegistry, QualityProfileGuidsDelegate> readQualityProfileGuids, bool skipFailed)
        {
            List<QualityProfile> result = new List<QualityProfile>();

            // Unlike GetDigitalIOs, the list call's result is checked here, and a failure gives an
            // empty list.
            if (readQualityProfileGuids(registry)(out ArrayList profileGuids) == GngRegistryMacroResult.kGng_Succeeded)
            {
                // Profile guids come from an ArrayList, so each element is unboxed to Guid and a
                // non-Guid element would throw InvalidCastException.
                foreach (Guid profileGuid in profileGuids)
                {
                    GngRegistryMacroResult qualityProfileResult = registry.GetQualityProfileSettings(
                        profileGuid, out int order, out string name, out string description);

                    // Profiles keep registry order; Order is copied but not used for sorting.
                    if (qualityProfileResult == GngRegistryMacroResult.kGng_Succeeded || skipFailed == false)
                        result.Add(new QualityProfile()
                        {
                            Guid = profileGuid,
                            Order = order,
                            Name = name,
                            Description = description
                        });
                }
            }
            return result;
        }

        #endregion Private Methods
    }

    /// <summary>
    /// Result record for GetStreams: one entry per stream node that has a stream ID and a physical
    /// source with module channel and serial number.
    /// </summary>
    public class StreamRegistryInfo
    {
        /// <summary>
        /// Read with ReadInt64 from the stream node's streamID value.
        /// </summary>
        public long StreamID;
        /// <summary>
        /// Channel number taken from the physicalsource subnode's modulechannel value.
        /// </summary>
        public int ModuleChannel;
        /// <summary>
        /// Serial number taken from the physicalsource subnode with ReadString.
        /// </summary>
        public string SerialNumber;
    }
}
