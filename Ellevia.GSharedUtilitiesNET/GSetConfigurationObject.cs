using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET.Extensions;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Ellevia.GSharedUtilitiesNET
{
    /// <summary>
    /// The server's setup, read from its registry. Each list is read on first use and then kept, so a
    /// new setup needs a new object. The getters are not inlined, so that they can be replaced at run
    /// time (the emulator does).
    /// </summary>
    public class GSetConfigurationObject
    {
        private readonly GngRegistry _registry;
        private readonly Dictionary<string, object> _cache = new Dictionary<string, object>();

        public GSetConfigurationObject(GngRegistry registry)
        {
            _registry = registry;
        }

        private T Read<T>(Func<GngRegistry, T> reader, [CallerMemberName] string name = null)
        {
            lock (_cache)
            {
                if (!_cache.TryGetValue(name, out object value))
                    _cache[name] = value = reader(_registry);
                return (T)value;
            }
        }

        public IReadOnlyList<MediaChannelInfoStruct> MediaChannels { [MethodImpl(MethodImplOptions.NoInlining)] get => Read(r => r.GetMediaChannels()); }

        public IReadOnlyList<string> MediaChannelGroups { [MethodImpl(MethodImplOptions.NoInlining)] get => Read(r => GroupNames(MediaChannels.Select(c => c.Group))); }

        public IReadOnlyList<Tour> Tours { [MethodImpl(MethodImplOptions.NoInlining)] get => Read(r => r.GetTours()); }

        public IReadOnlyList<Timer> Timer { [MethodImpl(MethodImplOptions.NoInlining)] get => Read(r => r.GetTimers()); }

        public IReadOnlyList<Cycle> Cycles { [MethodImpl(MethodImplOptions.NoInlining)] get => Read(r => r.GetCycles()); }

        public IReadOnlyList<Event> Events { [MethodImpl(MethodImplOptions.NoInlining)] get => Read(r => r.GetEvents()); }

        public IReadOnlyList<string> EventGroups => Read(r => GroupNames(Events.Select(e => e.Group)));

        public IReadOnlyList<Alarm> Alarms { [MethodImpl(MethodImplOptions.NoInlining)] get => Read(r => r.GetAlarms()); }

        public IReadOnlyList<AlarmPushConnection> AlarmPushConnections => Read(r => r.GetAlarmPushConnections());

        public IReadOnlyList<BehaviouralRule> BehaviouralRules { [MethodImpl(MethodImplOptions.NoInlining)] get => Read(r => r.GetBehaviouralRules()); }

        public IReadOnlyList<BlockingFilter> BlockingFilters { [MethodImpl(MethodImplOptions.NoInlining)] get => Read(r => r.GetBlockingFilters()); }

        public IReadOnlyList<CenterPLCFilter> CenterPLCFilters { [MethodImpl(MethodImplOptions.NoInlining)] get => Read(r => r.GetCenterPLCFilters()); }

        public IReadOnlyList<CenterPLCServer> CenterPLCServers => Read(r => r.GetCenterPLCServers());

        public IEnumerable<DigitalIO> DigitalInputs { [MethodImpl(MethodImplOptions.NoInlining)] get => Read(r => r.GetDigitalInputs()); }

        public IEnumerable<DigitalIO> DigitalOutputs { [MethodImpl(MethodImplOptions.NoInlining)] get => Read(r => r.GetDigitalOutputs()); }

        public IReadOnlyList<HardwareModule> HardwareModules { [MethodImpl(MethodImplOptions.NoInlining)] get => Read(r => r.GetHardwareModules()); }

        public IReadOnlyList<TimeRange> TimeRanges => Read(r => r.GetTimeRanges());

        public IReadOnlyList<AutoBackupDestination> AutoBackupDestinations => Read(r => r.GetAutoBackupDestinations());

        public IReadOnlyList<AutoBackupSchedule> AutoBackupSchedule => Read(r => r.GetAutoBackupSchedules());

        public IReadOnlyList<AutoBackupSource> AutoBackupSource => Read(r => r.GetAutoBackupSources());

        public IReadOnlyList<AILogicRuleInfo> AILogicRuleInfos => Read(r => r.GetAILogicRuleInfos());

        public IReadOnlyList<QualityProfile> AudioProfiles => Read(r => r.GetAudioProfiles());

        public IReadOnlyList<QualityProfile> VideoProfiles => Read(r => r.GetVideoProfiles());

        public IReadOnlyList<RemoteServer> RemoteServers => Read(r => r.GetRemoteServers());

        public IReadOnlyList<UserAccountSettings> UserAccounts => Read(r => r.GetUserAccounts());

        public IReadOnlyList<ParameterSetInfoStruct> ADParameterSets => Read(r => r.GetParameterSets(GngIASSettingTypes.kIASADParams));

        public IReadOnlyList<ParameterSetInfoStruct> CPAParameterSets => Read(r => r.GetParameterSets(GngIASSettingTypes.kIASCPARules));

        public IReadOnlyList<ParameterSetInfoStruct> VMDParameterSets => Read(r => r.GetParameterSets(GngIASSettingTypes.kIASVMDParams));

        public IReadOnlyList<ParameterSetInfoStruct> VMXParameterSets => Read(r => r.GetParameterSets(GngIASSettingTypes.kIASVMXSettings));

        /// <summary>The client privacy zones of one media channel.</summary>
        public IReadOnlyList<ClientPrivacyParameters> PZParameterSets(Guid mediaChannel) => _registry.GetPZParameterSets(mediaChannel);

        /// <summary>The server's geo location as "latitude,longitude" (empty when the setup has none).</summary>
        public string ServerLocation()
        {
            var node = _registry.FindNode("System");
            if (node == null || !node.ValueExists("Latitude") || !node.ValueExists("Longitude"))
                return string.Empty;
            return Convert.ToString(node.ReadDouble("Latitude"), CultureInfo.InvariantCulture) + "," + Convert.ToString(node.ReadDouble("Longitude"), CultureInfo.InvariantCulture);
        }

        private static List<string> GroupNames(IEnumerable<string> groups) =>
            groups.Where(g => !string.IsNullOrEmpty(g)).Distinct().OrderBy(g => g).ToList();
    }
}
