// Stand-in for the server SDK's .NET wrapper (ALVEZO.Ellevia.Wrapper.DBI): the control-logic (PLC) object,
// its notifications and the plain data holders they carry. There is no server behind it, so every
// PLC command throws; the data holders keep the private field names that the emulator fills by
// reflection.
using System;
using System.Collections;
using Microsoft.Win32.SafeHandles;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum GngPlcNotificationType
    {
        ActionNotification = 0, ncEvent = 0,
        EventNotification = 1,
        TourNotification = 2,
        CycleNotification = 3,
        TimerNotification = 4,
        BlockingFilterNotification = 5,
    }

    public enum GngPlcEventNotificationType
    {
        Invalid = 0,
        ST_Start = 1, New = 1,
        ST_Stop = 2, Stopped = 2, Removed = 2,
        ST_Retrigger = 3,
        ST_AdditionalData = 4,
        All = 5,
    }

    public enum GngPlcTourNotificationType
    {
        ST_Start = 0, START = 0,
        ST_Stop = 1, STOP = 1, Stopped = 1,
        ST_Pause = 2, PAUSE = 2,
        ST_Resume = 3,
        ST_PrevPos = 4,
        ST_NextPos = 5, CHANGE = 5,
    }

    public enum GngPlcCycleNotificationType
    {
        ST_Start = 0, Started = 0,
        ST_Stop = 1, Stopped = 1,
        ST_Pause = 2, Paused = 2,
        ST_Resume = 3,
        ST_PrevPos = 4,
        ST_NextPos = 5,
        UnknownToRestart = 6,
        All = 7,
    }

    public delegate void PLCCallbackDelegate(GngPlcNotification notification);

    public delegate void PLCCallbackEventHandler(object sender, PLCCallbackEventArgs e);

    public class PLCCallbackEventArgs : EventArgs
    {
        public PLCCallbackEventArgs(GngPlcNotification plcNotification) => PlcNotification = plcNotification;

        public GngPlcNotification PlcNotification { get; }
    }

    public class GngPlcEventHeader
    {
        private long _EventID;
        private long _EventTypeID;
        private string _EventName;
        private ValueType _ForeignKey;
        private ValueType _StopHintID;
        private DateTimeOffset _StartTime;
        private ValueType _StopTime;
        private ValueType _RetriggerTime;
        private long _StructSize;

        protected GngPlcEventHeader() { }

        public long EventID => _EventID;
        public long EventTypeID => _EventTypeID;
        public string EventName => _EventName;
        public long? ForeignKey => (long?)_ForeignKey;
        public long? StopHintID => (long?)_StopHintID;
        public DateTimeOffset StartTime => _StartTime;
        public DateTimeOffset? StopTime => (DateTimeOffset?)_StopTime;
        public DateTimeOffset? RetriggerTime => (DateTimeOffset?)_RetriggerTime;
        public long StructSize => _StructSize;
    }

    public class GngPlcEventDataSet : IDisposable
    {
        public long EventID { get; set; }
        public long EventDataID { get; set; }
        public long? EventTypeID { get; set; }
        public DateTimeOffset? EventDataTime { get; set; }
        public long? EventDataKind { get; set; }
        public int? EventInt32_A { get; set; }
        public int? EventInt32_B { get; set; }
        public int? EventInt32_C { get; set; }
        public int? EventInt32_D { get; set; }
        public long? EventInt64_A { get; set; }
        public long? EventInt64_B { get; set; }
        public long? EventInt64_C { get; set; }
        public long? EventInt64_D { get; set; }
        public double? EventDouble_A { get; set; }
        public double? EventDouble_B { get; set; }
        public DateTimeOffset? EventTime_A { get; set; }
        public DateTimeOffset? EventTime_B { get; set; }
        public string EventString_A { get; set; }
        public string EventString_B { get; set; }
        public string EventString_C { get; set; }
        public string EventString_D { get; set; }
        public IntPtr EventData { get; set; }
        public int EventDataSize { get; set; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }
    }

    public class GngPlcEventData : IDisposable
    {
        private GngPlcEventDataSet _EventDataSet;
        private GngPlcEventHeader _EventHeader;
        private bool _EventDataSetAvailable;
        private GngPlcEventNotificationType _EventNotificationType;
        private long _StructSize;

        protected GngPlcEventData() { }

        public GngPlcEventDataSet EventDataSet => _EventDataSet;
        public GngPlcEventHeader EventHeader => _EventHeader;
        public bool EventDataSetAvailable => _EventDataSetAvailable;
        public GngPlcEventNotificationType EventNotificationType => _EventNotificationType;
        public long StructSize => _StructSize;

        public void Dispose() { }
    }

    public class GngPlcEventCommandResult : IDisposable
    {
        private long _EventID;
        private long _EventDataID;
        private int _StructSize;

        public long EventID => _EventID;
        public long EventDataID => _EventDataID;
        public int StructSize => _StructSize;

        public void Dispose() { }
    }

    public class GngPlcTourData : IDisposable
    {
        private int _TourID;
        private string _Name;
        private int _GlobalNo;
        private GngPlcTourNotificationType _TourNotificationType;
        private bool _Running;
        private bool[] _Reserved;
        private int _Position;
        private uint _StructSize;

        protected GngPlcTourData() { }

        public int TourID => _TourID;
        public string Name => _Name;
        public int GlobalNo => _GlobalNo;
        public GngPlcTourNotificationType TourNotificationType => _TourNotificationType;
        public bool Running => _Running;
        public bool[] Reserved => _Reserved;
        public int Position => _Position;
        public uint StructSize => _StructSize;

        public void Dispose() { }
    }

    public class GngPlcTimerData : IDisposable
    {
        private int _TimerID;
        private string _Name;
        private bool _Running;
        private bool[] _Reserved;
        private uint _StructSize;

        protected GngPlcTimerData() { }

        public int TimerID => _TimerID;
        public string Name => _Name;
        public bool Running => _Running;
        public bool[] Reserved => _Reserved;
        public uint StructSize => _StructSize;

        public void Dispose() { }
    }

    public class GngPlcCycleData : IDisposable
    {
        private int _CycleID;
        private string _Name;
        private int _GlobalNo;
        private GngPlcCycleNotificationType _CycleNotificationType;
        private bool _Running;
        private bool[] _Reserved;
        private int _ViewerID;
        private uint _StructSize;

        protected GngPlcCycleData() { }

        public int CycleID => _CycleID;
        public string Name => _Name;
        public int GlobalNo => _GlobalNo;
        public GngPlcCycleNotificationType CycleNotificationType => _CycleNotificationType;
        public bool Running => _Running;
        public bool[] Reserved => _Reserved;
        public int ViewerID => _ViewerID;
        public uint StructSize => _StructSize;

        public void Dispose() { }
    }

    public class GngPlcBlockingFilterData : IDisposable
    {
        private Guid _FilterID;
        private string _FilterName;
        private bool _Active;

        protected GngPlcBlockingFilterData() { }

        public Guid FilterID => _FilterID;
        public string FilterName => _FilterName;
        public bool Active => _Active;

        public void Dispose() { }
    }

    /// <summary>One notification as the server delivers it; this stand-in never receives any.</summary>
    public class GngPlcNotification : IDisposable
    {
        protected GngPlcNotification() { }

        public nint GetNativeHandle() => IntPtr.Zero;
        public GngPlcNotificationType GetNotificationType() => throw GngServer.NotConnected();
        public GngPlcNotificationType GetAsJson(out string json, uint maxSize) => throw GngServer.NotConnected();
        public byte[] GetAction() => throw GngServer.NotConnected();
        public GngPlcEventData GetEventData() => throw GngServer.NotConnected();
        public GngPlcBlockingFilterData GetBlockingFilterData() => throw GngServer.NotConnected();
        public GngPlcTourData GetTourData() => throw GngServer.NotConnected();
        public GngPlcCycleData GetCycleData() => throw GngServer.NotConnected();
        public GngPlcTimerData GetTimerData() => throw GngServer.NotConnected();

        public void Dispose() { }
    }

    /// <summary>
    /// The server's control logic. With no server behind this stand-in, every command throws.
    /// </summary>
    public class GngPLCWrapper : IDisposable
    {
        internal GngPLCWrapper() { }

        public event PLCCallbackEventHandler PLCCallback;

        public void StartTimer(string TimerName) => throw GngServer.NotConnected();
        public void StartTimer(int TimerID) => throw GngServer.NotConnected();
        public void StopTimer(string TimerName) => throw GngServer.NotConnected();
        public void StopTimer(int TimerID) => throw GngServer.NotConnected();
        public void StartCycle(int ViewerID, string CycleName) => throw GngServer.NotConnected();
        public void StartCycle(int ViewerID, int CycleID) => throw GngServer.NotConnected();
        public void PauseCycle(int ViewerID) => throw GngServer.NotConnected();
        public void ResumeCycle(int ViewerID) => throw GngServer.NotConnected();
        public void PrevCycleChannel(int ViewerID) => throw GngServer.NotConnected();
        public void NextCycleChannel(int ViewerID) => throw GngServer.NotConnected();
        public void StopCycle(int ViewerID) => throw GngServer.NotConnected();
        public bool StoreEventData(long EventTypeID, GngPlcEventDataSet EventData, GngPlcEventCommandResult Result) => throw GngServer.NotConnected();
        public bool StopEventByID(long EventID, GngPlcEventDataSet EventData, ref GngPlcEventCommandResult Result) => throw GngServer.NotConnected();
        public bool StopEventByName(string EventName, GngPlcEventDataSet EventData, ref GngPlcEventCommandResult Result) => throw GngServer.NotConnected();
        public bool StopEventByTypeID(long EventTypeID, GngPlcEventDataSet EventData, GngPlcEventCommandResult Result) => throw GngServer.NotConnected();
        public bool StartEvent(long EventTypeID, IntPtr ActionPointer, GngPlcEventCommandResult Result, ValueType ForeignKey) => throw GngServer.NotConnected();
        public bool StartEvent(long EventTypeID, GngPlcEventDataSet EventData, GngPlcEventCommandResult Result, ValueType ForeignKey) => throw GngServer.NotConnected();
        public void EnumerateEvents(out ArrayList NotificationVector, bool SubscribedOnly) => throw GngServer.NotConnected();
        public void EnumerateTours(out ArrayList NotificationVector, bool SubscribedOnly) => throw GngServer.NotConnected();
        public void EnumerateCycles(out ArrayList NotificationVector, bool SubscribedOnly) => throw GngServer.NotConnected();
        public void EnumerateTimers(out ArrayList NotificationVector, bool SubscribedOnly) => throw GngServer.NotConnected();
        public void EnumerateBlockingFilters(out ArrayList NotificationVector, bool SubscribedOnly) => throw GngServer.NotConnected();
        public void OpenPushCallback(PLCCallbackDelegate callback) => throw GngServer.NotConnected();
        public void OpenPushCallback() => throw GngServer.NotConnected();
        public SafeWaitHandle OpenPullCallback() => throw GngServer.NotConnected();
        public uint GetNotifications(out GngPlcNotification[] Notifications, uint MaxCount, bool NotifyCallbackLost) => throw GngServer.NotConnected();
        public void CloseCallback() { }
        public bool SendAction(byte[] ActionBinaryBuffer) => throw GngServer.NotConnected();
        public void SubscribeEventsAll() => throw GngServer.NotConnected();
        public void SubscribeActionsAll() => throw GngServer.NotConnected();
        public void UnsubscribeAll() { }
        public void UnsubscribeAll(bool UnsubscribeActions, bool UnsubscribeEvents) { }
        public void SubscribeBlockingFiltersAll() => throw GngServer.NotConnected();
        public void SubscribeToursAll() => throw GngServer.NotConnected();
        public void SubscribeTours(string[] Subscriptions) => throw GngServer.NotConnected();
        public void SubscribeTours(int[] Subscriptions) => throw GngServer.NotConnected();
        public void SubscribeCyclesAll() => throw GngServer.NotConnected();
        public void SubscribeCycles(string[] Subscriptions) => throw GngServer.NotConnected();
        public void SubscribeCycles(int[] Subscriptions) => throw GngServer.NotConnected();
        public void SubscribeTimersAll() => throw GngServer.NotConnected();
        public void SubscribeTimers(string[] Subscriptions) => throw GngServer.NotConnected();
        public void SubscribeTimers(int[] Subscriptions) => throw GngServer.NotConnected();
        public void UnsubscribeTours() { }
        public void UnsubscribeCycles() { }
        public void UnsubscribeTimers() { }
        public void CheckTourSubscription(out int[] Subscriptions) => throw GngServer.NotConnected();
        public void CheckCycleSubscription(out int[] Subscriptions) => throw GngServer.NotConnected();
        public void CheckTimerSubscription(out int[] Subscriptions) => throw GngServer.NotConnected();
        public void SubscribeActions(int[] Subscriptions) => throw GngServer.NotConnected();
        public void CheckActionSubscription(out int[] Subscriptions) => throw GngServer.NotConnected();
        public void SubscribeEvents(long[] Subscriptions) => throw GngServer.NotConnected();
        public void SubscribeBlockingFilters(Guid[] Subscriptions) => throw GngServer.NotConnected();
        public void SubscribeBlockingFilters(string[] Subscriptions) => throw GngServer.NotConnected();
        public void ActivateBlockingFilter(Guid BFGuid) => throw GngServer.NotConnected();
        public void ActivateBlockingFilter(string BFName) => throw GngServer.NotConnected();
        public void DeactivateBlockingFilter(Guid BFGuid) => throw GngServer.NotConnected();
        public void DeactivateBlockingFilter(string BFName) => throw GngServer.NotConnected();
        public void StartTour(int GlobalNo, string TourName) => throw GngServer.NotConnected();
        public void StartTour(int GlobalNo, int TourID) => throw GngServer.NotConnected();
        public void PauseTour(int GlobalNo) => throw GngServer.NotConnected();
        public void ResumeTour(int GlobalNo) => throw GngServer.NotConnected();
        public void PrevTourPosition(int GlobalNo) => throw GngServer.NotConnected();
        public void NextTourPosition(int GlobalNo) => throw GngServer.NotConnected();
        public void StopTour(int GlobalNo) => throw GngServer.NotConnected();
        public string GetInfo(bool AsXML) => throw GngServer.NotConnected();

        public void Dispose() => PLCCallback = null;
    }
}
