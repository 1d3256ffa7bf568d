using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET.Extensions;

namespace Ellevia.GSharedUtilitiesNET
{
    public class AutoBackupDestination
    {
        public Guid RegNode { get; set; }
        public string PathName { get; set; }
        public bool UseFirstRemovableDevice { get; set; }
    }

    public class AutoBackupSchedule
    {
        public Guid RegNode { get; set; }
        public string Name { get; set; }
        public bool EveryDay { get; set; }
        public bool Monday { get; set; }
        public bool Tuesday { get; set; }
        public bool Wednesay { get; set; }
        public bool Thursday { get; set; }
        public bool Friday { get; set; }
        public bool Saturday { get; set; }
        public bool Sunday { get; set; }
        public int StartTime { get; set; }
        public int StartWindow { get; set; }
        public bool TimerActive { get; set; }
    }

    public class AutoBackupSource
    {
        public Guid RegNode { get; set; }
        public string Name { get; set; }
    }

    public class AILogicRuleInfo
    {
        public Guid RegNode { get; set; }
        public Guid RoiId { get; set; }
        public string RoiName { get; set; }
        public string ClassifierID { get; set; }
        public int Logic { get; set; }
        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
        public long AlarmDelay { get; set; }
        public long AlarmDuration { get; set; }
        public double AlarmSensitivity { get; set; }
    }

    public class ParameterSetInfoStruct
    {
        /// <summary>The "no parameter set" entry that heads every list of parameter sets.</summary>
        public static ParameterSetInfoStruct Empty => new ParameterSetInfoStruct { ID = Guid.Empty, Name = string.Empty };

        public Guid ID { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
    }

    public class ClientPrivacyParameters
    {
        public int Order { get; set; }
        public string Name { get; set; }
        public List<VCAPolygon> Polygons { get; set; } = new List<VCAPolygon>();
    }

    public class QualityProfile
    {
        public Guid Guid { get; set; }
        public int Order { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }

    public class RemoteServer
    {
        public Guid RegNode { get; set; }
        public long Offset { get; set; }
        public long RemoteServerID { get; set; }
        public string Alias { get; set; }
        public string Hostname { get; set; }
        public string Login { get; set; }
        public string Pass { get; set; }
        public bool ReplicateServer { get; set; }
        public bool LiveStreamProxyEnabled { get; set; }
        public RemoteServerInfo Info { get; set; }
    }

    public class RemoteServerInfo
    {
        public Guid Server { get; set; }
        public Guid Database { get; set; }
    }

    public class UserAccountSettings
    {
        public Guid RegNode { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public GngUserRights UserRights { get; set; }
        public bool AccountLockFeatureEnabled { get; set; }
        public List<BlockedMediaChannelSettings> BlockedMediaChannels { get; set; } = new List<BlockedMediaChannelSettings>();
        public List<Guid> BlockedAlarms { get; set; } = new List<Guid>();
    }

    public class BlockedMediaChannelSettings
    {
        public Guid MediaChannelGuid { get; set; }
        public bool BlockAudio { get; set; }
        public bool BlockDatabase { get; set; }
        public bool BlockLive { get; set; }
        public bool BlockTelecontrol { get; set; }
        public bool BlockMotionPrivacyZones { get; set; }
        public bool BlockClientPrivacyZones { get; set; }
    }

    public class AnalyticHost
    {
        public Guid RegNode { get; set; }
        public string Hostname { get; set; }
        public long CheckInterval { get; set; }
    }

    public class StreamRegistryInfo
    {
        public long StreamID { get; set; }
        public int ModuleChannel { get; set; }
        public string SerialNumber { get; set; }
    }

    /// <summary>A media channel with the analytics parameter sets configured for it.</summary>
    public class VCAMediaChannelInfoStruct : MediaChannelInfoStruct
    {
        public VCAMediaChannelInfoStruct(MediaChannelInfoStruct channel)
        {
            MediaChannel = channel.MediaChannel;
            MappedID = channel.MappedID;
            Active = channel.Active;
            Name = channel.Name;
            Description = channel.Description;
            Group = channel.Group;
            TCCam = channel.TCCam;
            GlobalNumber = channel.GlobalNumber;
            Location = channel.Location;
            HWHost = channel.HWHost;
        }

        public List<ParameterSetInfoStruct> ADParameterSets { get; set; }
        public List<ParameterSetInfoStruct> CPAParameterSets { get; set; }
        public List<ParameterSetInfoStruct> VMDParameterSets { get; set; }
        public List<ParameterSetInfoStruct> VMXParameterSets { get; set; }
        public List<ParameterSetInfoStruct> ANPRParameterSets { get; set; }
        public List<ParameterSetInfoStruct> PZParameterSets { get; set; }
    }
}
