// Stand-in for the server SDK's .NET wrapper (ALVEZO.Ellevia.Wrapper.DBI): the server's setup registry
// and its setting macros. No server fills it, so it stays empty: reading nodes from the server throws,
// node lookups find nothing, and every setting macro answers InvalidInput with empty lists.
using System;
using System.Collections;
using System.Collections.Generic;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum GngRegistryMacroResult
    {
        kGng_Succeeded = 0, MACRO_RESULT_SUCCEEDED = 0, Ok = 0,
        kGng_ErrorForeignKeyNotLinked = 1,
        InvalidInput = 2,
    }

    public enum GngIASSettingTypes
    {
        kIASVMDParams = 1,
        kIASVMXSettings = 2,
        kIASADParams = 3,
        kIASCPARules = 4,
        kIASANPRParams = 5,
        kIASClientPrivacyMaskingRects = 6,
    }

    public enum GngAlarmPlayMode { }
    public enum GngServerConnectionBandwidth { }
    public enum GngDialDisconnectBehaviour { }
    public enum GngEventRecordingMode { }
    public enum GngOverrideEventRunTime { }

    public class GngMediaTask
    {
    }

    public class GngEventSettings
    {
        public long EventTypeID { get; set; }
        public int Order { get; set; }
    }

    public class GngRegistryReadRequest
    {
        public GngRegistryReadRequest(string path, int depth)
        {
            Path = path;
            Depth = depth;
        }

        public string Path { get; }
        public int Depth { get; }
    }

    /// <summary>A node of the registry tree; an empty registry has none, so no caller gets one.</summary>
    public class GngRegNode
    {
        private GngRegNode() { }

        public Guid NodeID { get; }
        public string PathName { get; }
        public int SubNodeCount => 0;
        public GngRegNode SubNodeByIndex(int index) => throw new ArgumentOutOfRangeException(nameof(index));
        public GngRegNode FindSubNode(string name) => null;
        public GngRegNode GetSubNode(string name) => null;
        public bool SubNodeExists(string name) => false;
        public bool ValueExists(string name) => false;
        public bool ReadBool(string name, bool defaultValue = false) => defaultValue;
        public int ReadInt32(string name, int defaultValue = 0) => defaultValue;
        public long ReadInt64(string name, long defaultValue = 0) => defaultValue;
        public double ReadFloat(string name, double defaultValue = 0) => defaultValue;
        public double ReadDouble(string name, double defaultValue = 0) => defaultValue;
        public string ReadString(string name, string defaultValue = null) => defaultValue;
        public string ReadWideString(string name, string defaultValue = null) => defaultValue;
    }

    /// <summary>A registry of setup nodes; empty here, since no server fills it.</summary>
    public class GngRegistry : IDisposable
    {
        private const GngRegistryMacroResult NotFound = GngRegistryMacroResult.InvalidInput;

        public void Clear() { }

        public void ReadNodes(GngRegistryReadRequest[] requests) => throw GngServer.NotConnected();

        public void LoadFile(string fileName, out long totalRecordCount) =>
            throw new NotSupportedException("Reading a setup file needs the server SDK (stand-in).");

        public GngRegNode FindNode(string path) => null;
        public GngRegNode FindNode(Guid node) => null;
        public bool IsTelecontrolCamera(Guid mediaChannel) => false;
        public GngRegistryMacroResult SetLPRAnalyserSettings(Guid mediaChannel, bool colorDetection, string country, int engineMode, int filterNoise, int maxPlates, int numberCores, int resultsAfterNReadings, int useSearchInverted, bool stateRecognition, int streamingMode) => NotFound;
        public GngRegistryMacroResult SetLPRGBSettings(Guid mediaChannel, int frameRateForAnalysis, bool enabled, string laneName, int actionType, int resultsAfterNSeconds, double roiBottom, double roiLeft, double roiRight, double roiTop, double x, double y, double width, double height, int roiEnabled, bool showWithSpaces) => NotFound;
        public GngRegistryMacroResult SetLPRPlateSettings(Guid mediaChannel, int maxCharactersToAccept, int maxLetterHeight, int maxRotationAngle, int minCharacterConfidence, int minCharactersToAccept, int minContrast, int minLetterHeight, int minPlateConfidence, bool oneRowOnly, int xyScaleX, int xyScaleY) => NotFound;
        public GngRegistryMacroResult SetLPRUseLegacySettings(bool useLegacySettings) => NotFound;
        public void WriteSetup(bool force) => throw GngServer.NotConnected();
        public GngRegistryMacroResult GetAlarmMediaChannels(Guid alarm, ref List<Guid> alarmMediaChannels) => NotFound;
        public GngRegistryMacroResult GetAccountLockSettings(Guid userAccount, out bool enabled) { enabled = default; return NotFound; }
        public GngRegistryMacroResult GetAlarmMediaChannelSettings(Guid alarmMediaChannel, out Guid mediaChannel, out int order, out bool muted, out bool hidden, out GngAlarmPlayMode playMode) { mediaChannel = default; order = default; muted = default; hidden = default; playMode = default; return NotFound; }
        public GngRegistryMacroResult GetAlarmPushConnectionSettings(Guid connection, out string name, out string address, out int port, out byte[] password, out GngServerConnectionBandwidth bandwidth, out Guid user, out GngDialDisconnectBehaviour disconnectBehaviour, out int disconnectTimeout) { name = default; address = default; port = default; password = default; bandwidth = default; user = default; disconnectBehaviour = default; disconnectTimeout = default; return NotFound; }
        public GngRegistryMacroResult GetAlarmPushConnections(out List<Guid> connections) { connections = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetAlarmSettings(Guid alarm, out bool active, out Guid eventGuid, out string name, out bool defaultAlarmScene, out string alarmScene, out int alarmPriority, out string alarmMessage) { active = default; eventGuid = default; name = default; defaultAlarmScene = default; alarmScene = default; alarmPriority = default; alarmMessage = default; return NotFound; }
        public GngRegistryMacroResult GetAlarms(out List<Guid> alarms) { alarms = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetAnalyticHostSettings(Guid analyticHost, out string hostname, out long checkInterval) { hostname = default; checkInterval = default; return NotFound; }
        public GngRegistryMacroResult GetAnalyticHosts(out List<Guid> analyticHosts) { analyticHosts = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetAudioQualityProfiles(out ArrayList profiles) { profiles = new ArrayList(); return NotFound; }
        public GngRegistryMacroResult GetBehaviouralRuleReactionSettings(Guid reaction, out int type, out int order, out string value) { type = default; order = default; value = default; return NotFound; }
        public GngRegistryMacroResult GetBehaviouralRuleReactions(Guid rule, out List<Guid> reactions) { reactions = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetBehaviouralRuleSettings(Guid rule, out int order, out string name) { order = default; name = default; return NotFound; }
        public GngRegistryMacroResult GetBehaviouralRuleTriggerSettings(Guid trigger, out int type, out string value) { type = default; value = default; return NotFound; }
        public GngRegistryMacroResult GetBehaviouralRuleTriggers(Guid rule, out List<Guid> triggers) { triggers = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetBehaviouralRules(out List<Guid> rules) { rules = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetBlockedAlarmSettings(Guid userAccount, Guid alarm) { return NotFound; }
        public GngRegistryMacroResult GetBlockedAlarmsActive(Guid userAccount, out bool active) { active = default; return NotFound; }
        public GngRegistryMacroResult GetBlockedMediaChannelSettings(Guid userAccount, Guid mediaChannel, out bool blockAudio, out bool blockDatabase, out bool blockLive, out bool blockTelecontrol, out bool blockMotionPrivacyZones, out bool blockClientPrivacyZones) { blockAudio = default; blockDatabase = default; blockLive = default; blockTelecontrol = default; blockMotionPrivacyZones = default; blockClientPrivacyZones = default; return NotFound; }
        public GngRegistryMacroResult GetBlockingFilterActionSettings(Guid filterAction, out int type, out int order, out string value) { type = default; order = default; value = default; return NotFound; }
        public GngRegistryMacroResult GetBlockingFilterActivateByList(Guid filter, out List<Guid> actions) { actions = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetBlockingFilterDeactivateByList(Guid filter, out List<Guid> actions) { actions = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetBlockingFilterFilterActions(Guid filter, out List<Guid> actions) { actions = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetBlockingFilterSettings(Guid filter, out bool initiallyActive, out int order, out string name) { initiallyActive = default; order = default; name = default; return NotFound; }
        public GngRegistryMacroResult GetBlockingFilters(out List<Guid> filters) { filters = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetCenterPLCServerList(out List<Guid> servers) { servers = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetCenterPLCServerSettings(Guid server, out string alias, out string hostname, out string login, out string password, out bool isActive, out Guid inFilter, out Guid outFilter) { alias = default; hostname = default; login = default; password = default; isActive = default; inFilter = default; outFilter = default; return NotFound; }
        public GngRegistryMacroResult GetCycleChannelList(Guid cycle, out List<Guid> channels) { channels = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetCycleChannelSettings(Guid cycleChannel, out Guid mediaChannel, out int order) { mediaChannel = default; order = default; return NotFound; }
        public GngRegistryMacroResult GetCycleList(out List<Guid> cycles) { cycles = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetCycleSettings(Guid cycle, out string name, out string description, out long cycleID, out int cycleTime, out bool isActive) { name = default; description = default; cycleID = default; cycleTime = default; isActive = default; return NotFound; }
        public GngRegistryMacroResult GetDigitalInputGuids(out List<Guid> inputs) { inputs = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetDigitalInputSettings(Guid input, out long mappedID, out long globalNumber, out bool active, out string name, out string description) { mappedID = default; globalNumber = default; active = default; name = default; description = default; return NotFound; }
        public GngRegistryMacroResult GetDigitalOutputGuids(out List<Guid> outputs) { outputs = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetDigitalOutputSettings(Guid output, out long mappedID, out long globalNumber, out bool active, out string name, out string description) { mappedID = default; globalNumber = default; active = default; name = default; description = default; return NotFound; }
        public GngRegistryMacroResult GetEventOnStartActionSettings(Guid action, out int order, out string value) { order = default; value = default; return NotFound; }
        public GngRegistryMacroResult GetEventOnStartActions(Guid eventGuid, out List<Guid> actions) { actions = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetEventOnStopActionSettings(Guid action, out int order, out string value) { order = default; value = default; return NotFound; }
        public GngRegistryMacroResult GetEventOnStopActions(Guid eventGuid, out List<Guid> actions) { actions = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetEventSettings(Guid eventGuid, out GngEventSettings settings, out string name, out string description, out string backupToSubFolder, out string group) { settings = default; name = default; description = default; backupToSubFolder = default; group = default; return NotFound; }
        public GngRegistryMacroResult GetEventSettings(Guid eventGuid, out GngEventSettings settings, out string name, out string description, out string backupToSubFolder) { settings = default; name = default; description = default; backupToSubFolder = default; return NotFound; }
        public GngRegistryMacroResult GetEventStartByActionSettings(Guid action, out string value) { value = default; return NotFound; }
        public GngRegistryMacroResult GetEventStartByActions(Guid eventGuid, out List<Guid> actions) { actions = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetEventStopByActionSettings(Guid action, out string value) { value = default; return NotFound; }
        public GngRegistryMacroResult GetEventStopByActions(Guid eventGuid, out List<Guid> actions) { actions = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetEventTranscodingSettings(Guid recordingChannel, out bool overrideTranscoding, out bool transcodingActive, out int transcodeQuality, out bool transcodeFixedResolution, out int transcodeFixedWidth, out int transcodeFixedHeight) { overrideTranscoding = default; transcodingActive = default; transcodeQuality = default; transcodeFixedResolution = default; transcodeFixedWidth = default; transcodeFixedHeight = default; return NotFound; }
        public GngRegistryMacroResult GetEvents(out List<Guid> events) { events = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetFilterActionList(Guid filter, out List<Guid> actions) { actions = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetFilterActionSettings(Guid action, out long actionID, out string actionName) { actionID = default; actionName = default; return NotFound; }
        public GngRegistryMacroResult GetFilterList(out List<Guid> filters) { filters = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetFilterSettings(Guid filter, out string name, out string description, out long filterID) { name = default; description = default; filterID = default; return NotFound; }
        public GngRegistryMacroResult GetGTectAILogicModules(out List<Guid> modules) { modules = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetGTectAILogicRuleSettings(Guid rule, out Guid roiId, out string roiName, out string classifierId, out int logic, out double left, out double top, out double right, out double bottom, out long alarmDelay, out long alarmDuration, out double alarmSensitivity) { roiId = default; roiName = default; classifierId = default; logic = default; left = default; top = default; right = default; bottom = default; alarmDelay = default; alarmDuration = default; alarmSensitivity = default; return NotFound; }
        public GngRegistryMacroResult GetGTectAILogicRules(Guid module, out List<Guid> rules) { rules = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetHardwareIOSettings(Guid io, out int moduleChannel) { moduleChannel = default; return NotFound; }
        public GngRegistryMacroResult GetHardwareInputs(Guid module, out List<Guid> inputs) { inputs = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetHardwareModuleSettings(Guid module, out string serialNumber, out bool active, out string name, out string type, out string subType) { serialNumber = default; active = default; name = default; type = default; subType = default; return NotFound; }
        public GngRegistryMacroResult GetHardwareModules(out List<Guid> modules) { modules = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetHardwareOutputs(Guid module, out List<Guid> outputs) { outputs = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetIASTemplates(Guid mediaChannel, GngIASSettingTypes settingsType, out List<Guid> templates) { templates = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetMediaChannelHardwareAssignment(Guid mediaChannel, out Guid hwModule, out Guid capture) { hwModule = default; capture = default; return NotFound; }
        public GngRegistryMacroResult GetMediaChannelSettings(Guid mediaChannel, out long mappedID, out long globalNumber, out bool active, out string name, out string description) { mappedID = default; globalNumber = default; active = default; name = default; description = default; return NotFound; }
        public GngRegistryMacroResult GetMediaChannels(out List<Guid> mediaChannels) { mediaChannels = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetQualityProfileSettings(Guid profile, out int order, out string name, out string description) { order = default; name = default; description = default; return NotFound; }
        public GngRegistryMacroResult GetRecordingChannelSettings(Guid recordingChannel, out Guid mediaChannel, out GngEventRecordingMode recordingMode, out bool recordingTimeActive, out long recordingTime, out GngMediaTask mediaTask) { mediaChannel = default; recordingMode = default; recordingTimeActive = default; recordingTime = default; mediaTask = default; return NotFound; }
        public GngRegistryMacroResult GetRecordingChannels(Guid recordingTask, out List<Guid> channels) { channels = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetRecordingTaskSettings(Guid recordingTask, out int order, out GngOverrideEventRunTime overrideEventRunTime, out long overrideEventRunTimeValue, out string name) { order = default; overrideEventRunTime = default; overrideEventRunTimeValue = default; name = default; return NotFound; }
        public GngRegistryMacroResult GetRecordingTasks(Guid eventGuid, out List<Guid> tasks) { tasks = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetRemoteServerInfo(Guid server, out Guid serverGuid, out Guid database) { serverGuid = default; database = default; return NotFound; }
        public GngRegistryMacroResult GetRemoteServerList(out List<Guid> servers) { servers = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetRemoteServerSettings(Guid server, out long offset, out long remoteServerID, out string alias, out string hostname, out string login, out string password, out bool replicateServer, out bool liveStreamProxyEnabled) { offset = default; remoteServerID = default; alias = default; hostname = default; login = default; password = default; replicateServer = default; liveStreamProxyEnabled = default; return NotFound; }
        public GngRegistryMacroResult GetTimeRangeName(Guid timeRange, out string name) { name = default; return NotFound; }
        public GngRegistryMacroResult GetTimeRangeOrder(Guid timeRange, out int order) { order = default; return NotFound; }
        public GngRegistryMacroResult GetTimeRanges(out List<Guid> timeRanges) { timeRanges = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetTimerEmbeddedTickList(Guid timer, out List<Guid> ticks) { ticks = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetTimerEmbeddedTickSettings(Guid tick, out string action, out int order) { action = default; order = default; return NotFound; }
        public GngRegistryMacroResult GetTimerList(out List<Guid> timers) { timers = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetTimerMainTickList(Guid timer, out List<Guid> ticks) { ticks = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetTimerMainTickSettings(Guid tick, out string action, out int order) { action = default; order = default; return NotFound; }
        public GngRegistryMacroResult GetTimerSettings(Guid timer, out string name, out string description, out long timerID, out int timerType, out int mainTick, out int embeddedTick, out bool isActive, out bool mainTickOnStart) { name = default; description = default; timerID = default; timerType = default; mainTick = default; embeddedTick = default; isActive = default; mainTickOnStart = default; return NotFound; }
        public GngRegistryMacroResult GetTourList(out List<Guid> tours) { tours = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetTourPositionList(Guid tour, out List<Guid> positions) { positions = new List<Guid>(); return NotFound; }
        public GngRegistryMacroResult GetTourPositionSettings(Guid position, out int order, out int positionNo) { order = default; positionNo = default; return NotFound; }
        public GngRegistryMacroResult GetTourSettings(Guid tour, out string name, out string description, out long tourID, out int dwellTime, out bool isActive) { name = default; description = default; tourID = default; dwellTime = default; isActive = default; return NotFound; }
        public GngRegistryMacroResult GetUserAccountSettings(Guid userAccount, out string name, out string password, out GngUserRights userRights) { name = default; password = default; userRights = default; return NotFound; }
        public GngRegistryMacroResult GetUserAccounts(out ArrayList userAccounts) { userAccounts = new ArrayList(); return NotFound; }
        public GngRegistryMacroResult GetVideoQualityProfiles(out ArrayList profiles) { profiles = new ArrayList(); return NotFound; }

        public void Dispose() { }
    }
}
