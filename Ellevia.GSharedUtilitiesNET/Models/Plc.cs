using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace Ellevia.GSharedUtilitiesNET
{
    public class Tour
    {
        public Guid RegNode { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public long TourID { get; set; }
        public int DwellTime { get; set; }
        public bool IsActive { get; set; }
        public List<TourPosition> Positions { get; set; } = new List<TourPosition>();
    }

    public class TourPosition
    {
        public Guid RegNode { get; set; }
        public int Order { get; set; }
        public int Position { get; set; }
    }

    public class Cycle
    {
        public Guid RegNode { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public long CycleID { get; set; }
        public int CycleTime { get; set; }
        public bool IsActive { get; set; }
        public List<CycleChannel> Channels { get; set; } = new List<CycleChannel>();
    }

    public class CycleChannel
    {
        public Guid RegNode { get; set; }
        public Guid MediaChannel { get; set; }
        public int Order { get; set; }
    }

    public class Timer
    {
        public Guid RegNode { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public long TimerID { get; set; }
        public int TimerType { get; set; }
        public int MainTick { get; set; }
        public int EmbeddedTick { get; set; }
        public bool IsActive { get; set; }
        public bool MainTickOnStart { get; set; }
        public List<TimerAction> OnMainTickActions { get; set; } = new List<TimerAction>();
        public List<TimerAction> OnEmbeddedTickActions { get; set; } = new List<TimerAction>();
    }

    public class TimerAction
    {
        public Guid RegNode { get; set; }
        public string Action { get; set; }
        public int Order { get; set; }
    }

    public class TimeRange
    {
        public string Name { get; set; }
        public int Order { get; set; }
        public Guid RegistryNode { get; set; }
    }

    public class Event
    {
        public Guid RegNode { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Group { get; set; }
        public string BackupToSubFolder { get; set; }
        public GngEventSettings Settings { get; set; }
        public List<EventAction> StartByActions { get; set; } = new List<EventAction>();
        public List<EventAction> OnStartActions { get; set; } = new List<EventAction>();
        public List<EventAction> StopByActions { get; set; } = new List<EventAction>();
        public List<EventAction> OnStopActions { get; set; } = new List<EventAction>();
        public List<EventRecordingTaskSettings> RecordingTasks { get; set; } = new List<EventRecordingTaskSettings>();
    }

    public class EventRecordingTaskSettings
    {
        public Guid RegNode { get; set; }
        public int Order { get; set; }
        public GngOverrideEventRunTime OverrideEventRunMode { get; set; }
        public long OverrideEventRunTime { get; set; }
        public string Name { get; set; }
        public List<EventRecordingChannelSettings> Channels { get; set; } = new List<EventRecordingChannelSettings>();
    }

    public class EventRecordingChannelSettings
    {
        public Guid RegNode { get; set; }
        public Guid MediaChannel { get; set; }
        public GngEventRecordingMode RecordingMode { get; set; }
        public bool RecordingTimeActive { get; set; }
        public long RecordingTime { get; set; }
        public GngMediaTask Params { get; set; }
        public EventRecordingChannelTranscodingSettings TranscodingSettings { get; set; }
    }

    public class EventRecordingChannelTranscodingSettings
    {
        public bool OverrideTranscoding { get; set; }
        public bool TranscodingActive { get; set; }
        public int TranscodeQuality { get; set; }
        public bool TranscodeFixedResolution { get; set; }
        public int TranscodeFixedWidth { get; set; }
        public int TranscodeFixedHeight { get; set; }
    }

    public class EventAction
    {
        public Guid RegNode { get; set; }
        public string Value { get; set; }
        public int Order { get; set; }
    }

    public class Alarm
    {
        public bool Active { get; set; }
        public Guid Guid { get; set; }
        public string Name { get; set; }
        public Guid Event { get; set; }
        public bool DefaultAlarmScene { get; set; }
        public string AlarmScene { get; set; }
        public int AlarmPriority { get; set; }
        public string AlarmMessage { get; set; }
        public List<Guid> AlarmMediaChannels { get; set; } = new List<Guid>();
        public List<Guid> MediaChannels { get; set; } = new List<Guid>();
    }

    public class AlarmPushConnection
    {
        public string Name { get; set; }
        public string Address { get; set; }
        public int Port { get; set; }
        public byte[] Password { get; set; }
        public GngServerConnectionBandwidth Bandwidth { get; set; }
        public Guid User { get; set; }
        public GngDialDisconnectBehaviour DisconnectBehaviour { get; set; }
        public int DisconnectTimeout { get; set; }
    }

    public class BehaviouralRule
    {
        public Guid RegNode { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
        public List<BehaviouralRuleTrigger> Triggers { get; set; } = new List<BehaviouralRuleTrigger>();
        public List<BehaviouralRuleReaction> Reactions { get; set; } = new List<BehaviouralRuleReaction>();
    }

    public class BehaviouralRuleTrigger
    {
        public Guid RegNode { get; set; }
        public int Type { get; set; }
        public string Value { get; set; }
    }

    public class BehaviouralRuleReaction
    {
        public Guid RegNode { get; set; }
        public int Type { get; set; }
        public int Order { get; set; }
        public string Value { get; set; }
    }

    public class BlockingFilter
    {
        public Guid RegNode { get; set; }
        public bool InitiallyActive { get; set; }
        public int Order { get; set; }
        public string Name { get; set; }
        public List<BlockingFilterAction> ActivateBy { get; set; } = new List<BlockingFilterAction>();
        public List<BlockingFilterAction> DeactivateBy { get; set; } = new List<BlockingFilterAction>();
        public List<BlockingFilterAction> FilterActions { get; set; } = new List<BlockingFilterAction>();
    }

    public class BlockingFilterAction
    {
        public Guid RegNode { get; set; }
        public int Type { get; set; }
        public int Order { get; set; }
        public string Value { get; set; }
    }

    public class CenterPLCFilter
    {
        public Guid RegNode { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public long FilterID { get; set; }
        public List<CenterPLCFilterAction> FilterActions { get; set; } = new List<CenterPLCFilterAction>();
    }

    public class CenterPLCFilterAction
    {
        public Guid RegNode { get; set; }
        public long ActionID { get; set; }
        public string ActionName { get; set; }
    }

    public class CenterPLCServer
    {
        public Guid RegNode { get; set; }
        public string ServerAlias { get; set; }
        public string Hostname { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public bool IsActive { get; set; }
        public Guid InFilter { get; set; }
        public Guid OutFilter { get; set; }
    }
}
