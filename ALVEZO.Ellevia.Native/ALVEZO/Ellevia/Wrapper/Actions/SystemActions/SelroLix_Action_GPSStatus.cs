using System;
using ALVEZO.Ellevia.Wrapper.Base;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Event action for GPS status changes.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_GPSStatus"/>.<br />
    /// </summary>
    public class SelroLix_Action_GPSStatus : GngAction
    {
        private string aStatus_;

        /// <summary>
        /// Stores the status text as given; null is not rejected.
        /// </summary>
        public SelroLix_Action_GPSStatus(string initStatus) : base(SelroLixActionCode.ac_GPSStatus, "GPSStatus", 0u, "System")
        {
            try
            {
                aStatus_ = initStatus;
            }
            catch
            {
                // Disposes the partly built action before rethrowing so a failed constructor
                // leaves nothing open.
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Status message.
        /// </summary>
        public string aStatus
        {
            get
            {
                return aStatus_;
            }
            set
            {
                aStatus_ = value;
            }
        }
    }
    /// <summary>
    /// Event action that notifies starts and stops of SelroLix events.
    /// 
    /// Use to create summary reports of events and the state they entered.
    /// Each action entry will create two action entries: one “Started” and one “Stopped”.
    /// 
    /// The field “Description” contains the state (“Started” / “Stopped”) and the note (EventName / PreAlarmName).
    /// 
    /// Bildung von Eventlisten und den Status, die sie durchlaufen<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_InfoEvent"/>.<br />
    /// </summary>
    public class SelroLix_Action_InfoEvent : GngAction
    {
        private long aEventID_;
        /// <summary>
        /// Held as long although only 0 (started) and 1 (stopped) are documented; other values pass
        /// through unchecked.
        /// </summary>
        private long aStatus_;
        /// <summary>
        /// Null when the event was started without a foreign key.
        /// </summary>
        private long? aForeignKey_;
        private string aNote_;

        /// <summary>
        /// One started event and its stop produce two separate actions with the same event ID and
        /// different status, so reports must pair them by aEventID.
        /// </summary>
        public SelroLix_Action_InfoEvent(long initEventID, long initStatus, long? initForeignKey, string initNote) : base(SelroLixActionCode.ac_InfoEvent, "InfoEvent", 0u, "System")
        {
            try
            {
                aEventID_ = initEventID;
                aStatus_ = initStatus;
                aForeignKey_ = initForeignKey;
                aNote_ = initNote;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// EventID.
        /// </summary>
        public long aEventID
        {
            get
            {
                return aEventID_;
            }
            set
            {
                aEventID_ = value;
            }
        }

        /// <summary>
        /// 0 = Event started, 1 = Event stopped.
        /// </summary>
        public long aStatus
        {
            get
            {
                return aStatus_;
            }
            set
            {
                aStatus_ = value;
            }
        }

        /// <summary>
        /// Foreign key.
        /// </summary>
        public long? aForeignKey
        {
            get
            {
                return aForeignKey_;
            }
            set
            {
                aForeignKey_ = value;
            }
        }

        /// <summary>
        /// Note.
        /// </summary>
        public string aNote
        {
            get
            {
                return aNote_;
            }
            set
            {
                aNote_ = value;
            }
        }
    }
    /// <summary>
    /// Event action for sending a command to an IP switch.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_IPSwitchOperation"/>.<br />
    /// </summary>
    public class SelroLix_Action_IPSwitchOperation : GngAction
    {
        private GngIPSwitchOps aOperation_;
        private string aPort_;
        /// <summary>
        /// Null when the operation needs no parameter; its meaning depends on aOperation.
        /// </summary>
        private int? aParam_;

        public SelroLix_Action_IPSwitchOperation(GngIPSwitchOps initOperation, string initPort, int? initParam) : base(SelroLixActionCode.ac_IPSwitchOperation, "IPSwitchOperation", 0u, "System")
        {
            try
            {
                aOperation_ = initOperation;
                aPort_ = initPort;
                aParam_ = initParam;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Command to send.
        /// </summary>
        public GngIPSwitchOps aOperation
        {
            get
            {
                return aOperation_;
            }
            set
            {
                aOperation_ = value;
            }
        }

        /// <summary>
        /// Port name the command is to send to.
        /// </summary>
        public string aPort
        {
            get
            {
                return aPort_;
            }
            set
            {
                aPort_ = value;
            }
        }

        /// <summary>
        /// Parameter depending on the command or null.
        /// </summary>
        public int? aParam
        {
            get
            {
                return aParam_;
            }
            set
            {
                aParam_ = value;
            }
        }
    }
    /// <summary>
    /// Event action for a keep alive time expiration.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_KeepAliveSignal"/>.<br />
    /// </summary>
    public class SelroLix_Action_KeepAliveSignal : GngAction
    {
        private GngKeepAliveDeviceType aType_;
        private string aAddress_;
        private bool aConnectionAlive_;

        /// <summary>
        /// The bool is marshalled as a single byte so native callers that pass a one-byte flag are
        /// read correctly.
        /// </summary>
        public SelroLix_Action_KeepAliveSignal(GngKeepAliveDeviceType initType, string initAddress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool initConnectionAlive) : base(SelroLixActionCode.ac_KeepAliveSignal, "KeepAliveSignal", 0u, "System")
        {
            try
            {
                aType_ = initType;
                aAddress_ = initAddress;
                aConnectionAlive_ = initConnectionAlive;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Type of the mor keep alive device.
        /// </summary>
        public GngKeepAliveDeviceType aType
        {
            get
            {
                return aType_;
            }
            set
            {
                aType_ = value;
            }
        }

        /// <summary>
        /// The mor address.
        /// </summary>
        public string aAddress
        {
            get
            {
                return aAddress_;
            }
            set
            {
                aAddress_ = value;
            }
        }

        /// <summary>
        /// true = connection still alive, false = connection is broken now
        /// </summary>
        public bool aConnectionAlive
        {
            // Same one-byte marshalling as the constructor argument, kept on both accessors so the
            // property matches the native layout.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return aConnectionAlive_;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                aConnectionAlive_ = value;
            }
        }
    }
    /// <summary>
    /// Event action for sending <b>KillAllEvents</b>.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_KillAllEvents"/>.<br />
    /// </summary>
    public class SelroLix_Action_KillAllEvents : GngAction
    {
        public SelroLix_Action_KillAllEvents() : base(SelroLixActionCode.ac_KillAllEvents, "KillAllEvents", 0u, "System")
        {
        }

        /// <summary>
        /// Returns null when the native decoder does not recognise the message as this action, so
        /// callers can try other decoders in turn.
        /// </summary>
        public unsafe static new SelroLix_Action_KillAllEvents FromNativeAction(GngPLC.CGngAction* nativeAction)
        {
            if (NativeMethods.GngAct_DecodeKillAllEvents(nativeAction))
            {// has no properties
                SelroLix_Action_KillAllEvents mSelroLix_Action_KillAllEvents = new SelroLix_Action_KillAllEvents();
                // Generic properties are still read from the native action so the base fields
                // match the received message.
                mSelroLix_Action_KillAllEvents.Properties = mSelroLix_Action_KillAllEvents.GetPropertiesFromNativeAction(nativeAction);
                return mSelroLix_Action_KillAllEvents;
            }
            return null;
        }
    }
    /// <summary>
    /// Event action for sending <b>KillEvent</b>.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_KillEvent"/>.<br />
    /// </summary>
    public class SelroLix_Action_KillEvent : GngAction
    {
        private GngEventTypeID aTypeID_;

        public SelroLix_Action_KillEvent(GngEventTypeID initTypeID) : base(SelroLixActionCode.ac_KillEvent, "KillEvent", 0u, "System")
        {
            try
            {
                aTypeID_ = initTypeID;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// EventID.
        /// </summary>
        public GngEventTypeID aTypeID
        {
            get
            {
                return aTypeID_;
            }
            set
            {
                aTypeID_ = value;
            }
        }
    }
    /// <summary>
    /// Event action for sending <b>KillEventByID</b>.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_KillEventByID"/>.<br />
    /// </summary>
    public class SelroLix_Action_KillEventByID : GngAction
    {
        private long aEventID_;

        /// <summary>
        /// Stops one running event instance by its runtime ID, unlike KillEvent which targets an
        /// event type.
        /// </summary>
        public SelroLix_Action_KillEventByID(long initEventID) : base(SelroLixActionCode.ac_KillEventByID, "KillEventByID", 0u, "System")
        {
            try
            {
                aEventID_ = initEventID;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// EventID.
        /// </summary>
        public long aEventID
        {
            get
            {
                return aEventID_;
            }
            set
            {
                aEventID_ = value;
            }
        }
    }
    /// <summary>
    /// Event action for a liveness check event.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_LiveCheck"/>.<br />
    /// </summary>
    public class SelroLix_Action_LiveCheck : GngAction
    {
        /// <summary>
        /// Increases with each check; a gap or reset between received values shows missed or
        /// restarted checks.
        /// </summary>
        private long aCounter_;
        private DateTimeOffset aDate_;

        public SelroLix_Action_LiveCheck(long initCounter, DateTimeOffset initDate) : base(SelroLixActionCode.ac_LiveCheck, "LiveCheck", 0u, "System")
        {
            try
            {
                aCounter_ = initCounter;
                aDate_ = initDate;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Event counter.
        /// </summary>
        public long aCounter
        {
            get
            {
                return aCounter_;
            }
            set
            {
                aCounter_ = value;
            }
        }

        /// <summary>
        /// Event time.
        /// </summary>
        public DateTimeOffset aDate
        {
            get
            {
                return aDate_;
            }
            set
            {
                aDate_ = value;
            }
        }
    }
    /// <summary>
    /// Event action for a livestream proxy connection count event.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_LiveStreamProxyConnectionCount"/>.<br />
    /// </summary>
    public class SelroLix_Action_LiveStreamProxyConnectionCount : GngAction
    {
        private DateTimeOffset aTime_;
        private Guid aNVRGUID_;
        private int aLiveStreamCount_;
        private int aWarningLevel_;

        /// <summary>
        /// The GUID identifies the proxy, not a camera; counts from several proxies must be kept
        /// apart by it.
        /// </summary>
        public SelroLix_Action_LiveStreamProxyConnectionCount(DateTimeOffset initTime, Guid initNVRGUID, int initLiveStreamCount, int initWarningLevel) : base(SelroLixActionCode.ac_LiveStreamProxyConnectionCount, "LiveStreamProxyConnectionCount", 0u, "System")
        {
            try
            {
                aTime_ = initTime;
                aNVRGUID_ = initNVRGUID;
                aLiveStreamCount_ = initLiveStreamCount;
                aWarningLevel_ = initWarningLevel;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Time at which the count changed.
        /// </summary>
        public DateTimeOffset aTime
        {
            get
            {
                return aTime_;
            }
            set
            {
                aTime_ = value;
            }
        }

        /// <summary>
        /// GUID of the LiveStream proxy.
        /// </summary>
        public Guid aNVRGUID
        {
            get
            {
                return aNVRGUID_;
            }
            set
            {
                aNVRGUID_ = value;
            }
        }

        /// <summary>
        /// Count of livestreams (most likely audio102 or video102).
        /// </summary>
        public int aLiveStreamCount
        {
            get
            {
                return aLiveStreamCount_;
            }
            set
            {
                aLiveStreamCount_ = value;
            }
        }

        /// <summary>
        /// Warning level of the livestream proxy.
        /// </summary>
        public int aWarningLevel
        {
            get
            {
                return aWarningLevel_;
            }
            set
            {
                aWarningLevel_ = value;
            }
        }
    }
    /// <summary>
    /// Event action for power failure of a redundant device.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_RedundantPowerFailure"/>.<br />
    /// </summary>
    public class SelroLix_Action_RedundantPowerFailure : GngAction
    {
        public SelroLix_Action_RedundantPowerFailure() : base(SelroLixActionCode.ac_RedundantPowerFailure, "RedundantPowerFailure", 0u, "System")
        {
        }

        /// <summary>
        /// Returns null if the native message is not a redundant power failure; the type alone
        /// carries the meaning, so no fields are copied.
        /// </summary>
        public unsafe static new SelroLix_Action_RedundantPowerFailure FromNativeAction(GngPLC.CGngAction* nativeAction)
        {
            if (NativeMethods.GngAct_DecodeRedundantPowerFailure(nativeAction))
            {// has no properties
                SelroLix_Action_RedundantPowerFailure mSelroLix_Action_RedundantPowerFailure = new SelroLix_Action_RedundantPowerFailure();
                mSelroLix_Action_RedundantPowerFailure.Properties = mSelroLix_Action_RedundantPowerFailure.GetPropertiesFromNativeAction(nativeAction);
                return mSelroLix_Action_RedundantPowerFailure;
            }
            return null;
        }
    }
    /// <summary>
    /// Event action for power supply ok of a redundant device.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_RedundantPowerOk"/>.<br />
    /// </summary>
    public class SelroLix_Action_RedundantPowerOk : GngAction
    {
        public SelroLix_Action_RedundantPowerOk() : base(SelroLixActionCode.ac_RedundantPowerOk, "RedundantPowerOk", 0u, "System")
        {
        }

        /// <summary>
        /// Returns null if the native message is not a redundant power ok; only the generic
        /// properties are filled.
        /// </summary>
        public unsafe static new SelroLix_Action_RedundantPowerOk FromNativeAction(GngPLC.CGngAction* nativeAction)
        {
            if (NativeMethods.GngAct_DecodeRedundantPowerOk(nativeAction))
            {// has no properties
                SelroLix_Action_RedundantPowerOk mSelroLix_Action_RedundantPowerOk = new SelroLix_Action_RedundantPowerOk();
                mSelroLix_Action_RedundantPowerOk.Properties = mSelroLix_Action_RedundantPowerOk.GetPropertiesFromNativeAction(nativeAction);
                return mSelroLix_Action_RedundantPowerOk;
            }
            return null;
        }
    }
    /// <summary>
    /// Event action for the finished database replication.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_ReplicationFinished"/>.<br />
    /// </summary>
    public class SelroLix_Action_ReplicationFinished : GngAction
    {
        private string aServerName_;
        private Guid aServerGuid_;
        private Guid aDatabaseGuid_;

        public SelroLix_Action_ReplicationFinished(string initServerName, Guid initServerGuid, Guid initDatabaseGuid) : base(SelroLixActionCode.ac_ReplicationFinished, "ReplicationFinished", 0u, "System")
        {
            try
            {
                aServerName_ = initServerName;
                aServerGuid_ = initServerGuid;
                aDatabaseGuid_ = initDatabaseGuid;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Name of the master database server.
        /// </summary>
        public string aServerName
        {
            get
            {
                return aServerName_;
            }
            set
            {
                aServerName_ = value;
            }
        }

        /// <summary>
        /// GUID of the SelroLix master database server.
        /// </summary>
        public Guid aServerGuid
        {
            get
            {
                return aServerGuid_;
            }
            set
            {
                aServerGuid_ = value;
            }
        }

        /// <summary>
        /// GUID of the replicated database.
        /// </summary>
        public Guid aDatabaseGuid
        {
            get
            {
                return aDatabaseGuid_;
            }
            set
            {
                aDatabaseGuid_ = value;
            }
        }
    }
    /// <summary>
    /// Event action for database replication progress.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_ReplicationProgress"/>.<br />
    /// </summary>
    public class SelroLix_Action_ReplicationProgress : GngAction
    {
        private string aServerName_;
        private Guid aServerGuid_;
        private Guid aDatabaseGuid_;
        private long aCurrentSampleId_;
        private DateTimeOffset aCurrentSampleTime_;
        private bool aReadOnlyModeActive_;
        /// <summary>
        /// Together with aCurrentSampleId this gives the backlog; for example current 900 and
        /// newest 1000 leave 100 samples still to replicate.
        /// </summary>
        private long aNewestSampleId_;
        private DateTimeOffset aNewestSampleTime_;

        /// <summary>
        /// The read-only flag is marshalled as one byte to match the native layout.
        /// </summary>
        public SelroLix_Action_ReplicationProgress(string initServerName, Guid initServerGuid, Guid initDatabaseGuid, long initCurrentSampleId, DateTimeOffset initCurrentSampleTime, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool initReadOnlyModeActive, long initNewestSampleId, DateTimeOffset initNewestSampleTime) : base(SelroLixActionCode.ac_ReplicationProgress, "ReplicationProgress", 0u, "System")
        {
            try
            {
                aServerName_ = initServerName;
                aServerGuid_ = initServerGuid;
                aDatabaseGuid_ = initDatabaseGuid;
                aCurrentSampleId_ = initCurrentSampleId;
                aCurrentSampleTime_ = initCurrentSampleTime;
                aReadOnlyModeActive_ = initReadOnlyModeActive;
                aNewestSampleId_ = initNewestSampleId;
                aNewestSampleTime_ = initNewestSampleTime;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Name of the master database server.
        /// </summary>
        public string aServerName
        {
            get
            {
                return aServerName_;
            }
            set
            {
                aServerName_ = value;
            }
        }

        /// <summary>
        /// GUID of the SelroLix master database server.
        /// </summary>
        public Guid aServerGuid
        {
            get
            {
                return aServerGuid_;
            }
            set
            {
                aServerGuid_ = value;
            }
        }

        /// <summary>
        /// GUID of the replicated database.
        /// </summary>
        public Guid aDatabaseGuid
        {
            get
            {
                return aDatabaseGuid_;
            }
            set
            {
                aDatabaseGuid_ = value;
            }
        }

        /// <summary>
        /// Sample id of the last replicated sample.
        /// </summary>
        public long aCurrentSampleId
        {
            get
            {
                return aCurrentSampleId_;
            }
            set
            {
                aCurrentSampleId_ = value;
            }
        }

        /// <summary>
        /// Timestamp of the last replicated sample.
        /// </summary>
        public DateTimeOffset aCurrentSampleTime
        {
            get
            {
                return aCurrentSampleTime_;
            }
            set
            {
                aCurrentSampleTime_ = value;
            }
        }

        /// <summary>
        /// true, if the SelroLix server has switched to read-only mode.
        /// </summary>
        public bool aReadOnlyModeActive
        {
            // One-byte marshalling on both accessors keeps the property consistent with the
            // constructor argument.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return aReadOnlyModeActive_;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                aReadOnlyModeActive_ = value;
            }
        }

        /// <summary>
        /// Sample id of the newest sample available for replication.
        /// </summary>
        public long aNewestSampleId
        {
            get
            {
                return aNewestSampleId_;
            }
            set
            {
                aNewestSampleId_ = value;
            }
        }

        /// <summary>
        /// Newest available sample on the master at the time of event creation.
        /// </summary>
        public DateTimeOffset aNewestSampleTime
        {
            get
            {
                return aNewestSampleTime_;
            }
            set
            {
                aNewestSampleTime_ = value;
            }
        }
    }
    /// <summary>
    /// Event action for the started database replication.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_ReplicationStarted"/>.<br />
    /// </summary>
    public class SelroLix_Action_ReplicationStarted : GngAction
    {
        private string aServerName_;
        private Guid aServerGuid_;
        private Guid aDatabaseGuid_;

        public SelroLix_Action_ReplicationStarted(string initServerName, Guid initServerGuid, Guid initDatabaseGuid) : base(SelroLixActionCode.ac_ReplicationStarted, "ReplicationStarted", 0u, "System")
        {
            try
            {
                aServerName_ = initServerName;
                aServerGuid_ = initServerGuid;
                aDatabaseGuid_ = initDatabaseGuid;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Name of the master database server.
        /// </summary>
        public string aServerName
        {
            get
            {
                return aServerName_;
            }
            set
            {
                aServerName_ = value;
            }
        }

        /// <summary>
        /// GUID of the SelroLix master database server.
        /// </summary>
        public Guid aServerGuid
        {
            get
            {
                return aServerGuid_;
            }
            set
            {
                aServerGuid_ = value;
            }
        }

        /// <summary>
        /// GUID of the replicated database.
        /// </summary>
        public Guid aDatabaseGuid
        {
            get
            {
                return aDatabaseGuid_;
            }
            set
            {
                aDatabaseGuid_ = value;
            }
        }
    }
    /// <summary>
    /// Event action for the stopped database replication.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_ReplicationStopped"/>.<br />
    /// </summary>
    public class SelroLix_Action_ReplicationStopped : GngAction
    {
        private string aServerName_;
        private Guid aServerGuid_;
        private Guid aDatabaseGuid_;

        /// <summary>
        /// Same three fields as the started and finished actions, so one handler can key all of
        /// them by server and database GUID.
        /// </summary>
        public SelroLix_Action_ReplicationStopped(string initServerName, Guid initServerGuid, Guid initDatabaseGuid) : base(SelroLixActionCode.ac_ReplicationStopped, "ReplicationStopped", 0u, "System")
        {
            try
            {
                aServerName_ = initServerName;
                aServerGuid_ = initServerGuid;
                aDatabaseGuid_ = initDatabaseGuid;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Name of the master database server.
        /// </summary>
        public string aServerName
        {
            get
            {
                return aServerName_;
            }
            set
            {
                aServerName_ = value;
            }
        }

        /// <summary>
        /// GUID of the SelroLix master database server.
        /// </summary>
        public Guid aServerGuid
        {
            get
            {
                return aServerGuid_;
            }
            set
            {
                aServerGuid_ = value;
            }
        }

        /// <summary>
        /// GUID of the replicated database.
        /// </summary>
        public Guid aDatabaseGuid
        {
            get
            {
                return aDatabaseGuid_;
            }
            set
            {
                aDatabaseGuid_ = value;
            }
        }
    }
    /// <summary>
    /// Event action for setting the system clock.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_SetClock"/>.<br />
    /// </summary>
    public class SelroLix_Action_SetClock : GngAction
    {
        private DateTimeOffset aDate_;

        /// <summary>
        /// The offset is part of the value, so the target instant does not depend on the local time
        /// zone of the receiver.
        /// </summary>
        public SelroLix_Action_SetClock(DateTimeOffset initDate) : base(SelroLixActionCode.ac_SetClock, "SetClock", 0u, "System")
        {
            try
            {
                aDate_ = initDate;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// New date.
        /// </summary>
        public DateTimeOffset aDate
        {
            get
            {
                return aDate_;
            }
            set
            {
                aDate_ = value;
            }
        }
    }
    /// <summary>
    /// Event action for database change.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_SetupChanged"/>.<br />
    /// </summary>
    public class SelroLix_Action_SetupChanged : GngAction
    {
        private string aUser_;
        private string aHost_;
        private DateTimeOffset aDate_;
        private GngPlcResourceKind aResourceKind_;
        /// <summary>
        /// Typed as an event type ID although it names any changed resource; read it together with
        /// aResourceKind.
        /// </summary>
        private GngEventTypeID aResourceID_;
        private GngPlcResourceChangeKind aChangeKind_;
        private string aDetails_;
        private string aClientHost_;
        /// <summary>
        /// Null when the change was not made through a client; aClientHost and aClientAccount
        /// belong to the same case.
        /// </summary>
        private GngPlcClientType? aClientType_;
        private string aClientAccount_;

        public SelroLix_Action_SetupChanged(string initUser, string initHost, DateTimeOffset initDate, GngPlcResourceKind initResourceKind, GngEventTypeID initResourceID, GngPlcResourceChangeKind initChangeKind, string initDetails, string initClientHost, GngPlcClientType? initClientType, string initClientAccount) : base(SelroLixActionCode.ac_SetupChanged, "SetupChanged", 0u, "System")
        {
            try
            {
                aUser_ = initUser;
                aHost_ = initHost;
                aDate_ = initDate;
                aResourceKind_ = initResourceKind;
                aResourceID_ = initResourceID;
                aChangeKind_ = initChangeKind;
                aDetails_ = initDetails;
                aClientHost_ = initClientHost;
                aClientType_ = initClientType;
                aClientAccount_ = initClientAccount;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// User making changes.
        /// </summary>
        public string aUser
        {
            get
            {
                return aUser_;
            }
            set
            {
                aUser_ = value;
            }
        }

        /// <summary>
        /// Host where changes were made.
        /// </summary>
        public string aHost
        {
            get
            {
                return aHost_;
            }
            set
            {
                aHost_ = value;
            }
        }

        /// <summary>
        /// Date of changes.
        /// </summary>
        public DateTimeOffset aDate
        {
            get
            {
                return aDate_;
            }
            set
            {
                aDate_ = value;
            }
        }

        /// <summary>
        /// Kind of resource that has been changed.
        /// </summary>
        public GngPlcResourceKind aResourceKind
        {
            get
            {
                return aResourceKind_;
            }
            set
            {
                aResourceKind_ = value;
            }
        }

        /// <summary>
        /// ID of changed resource.
        /// </summary>
        public GngEventTypeID aResourceID
        {
            get
            {
                return aResourceID_;
            }
            set
            {
                aResourceID_ = value;
            }
        }

        /// <summary>
        /// Kind of change.
        /// </summary>
        public GngPlcResourceChangeKind aChangeKind
        {
            get
            {
                return aChangeKind_;
            }
            set
            {
                aChangeKind_ = value;
            }
        }

        /// <summary>
        /// Details of change.
        /// </summary>
        public string aDetails
        {
            get
            {
                return aDetails_;
            }
            set
            {
                aDetails_ = value;
            }
        }

        /// <summary>
        /// Host of the client performing the changes, if the changes are based on client actions.
        /// </summary>
        public string aClientHost
        {
            get
            {
                return aClientHost_;
            }
            set
            {
                aClientHost_ = value;
            }
        }

        /// <summary>
        /// Type of the client performing the changes, if the changes are based on client actions.
        /// </summary>
        public GngPlcClientType? aClientType
        {
            get
            {
                return aClientType_;
            }
            set
            {
                aClientType_ = value;
            }
        }

        /// <summary>
        /// User of a client performing the changes, if the changes are based on client actions.
        /// </summary>
        public string aClientAccount
        {
            get
            {
                return aClientAccount_;
            }
            set
            {
                aClientAccount_ = value;
            }
        }
    }
    /// <summary>
    /// Event action during database upload.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_SetupUploadProgress"/>.<br />
    /// </summary>
    public class SelroLix_Action_SetupUploadProgress : GngAction
    {
        private string aUser1_;
        private string aUser2_;
        private string aHost_;
        /// <summary>
        /// Percentage, so 0 to 100 is expected; no range check is made here.
        /// </summary>
        private int aProgress_;
        private DateTimeOffset aDate_;

        public SelroLix_Action_SetupUploadProgress(string initUser1, string initUser2, string initHost, int initProgress, DateTimeOffset initDate) : base(SelroLixActionCode.ac_SetupUploadProgress, "SetupUploadProgress", 0u, "System")
        {
            try
            {
                aUser1_ = initUser1;
                aUser2_ = initUser2;
                aHost_ = initHost;
                aProgress_ = initProgress;
                aDate_ = initDate;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// User that caused the upload.
        /// </summary>
        public string aUser1
        {
            get
            {
                return aUser1_;
            }
            set
            {
                aUser1_ = value;
            }
        }

        /// <summary>
        /// Operator that caused the upload.
        /// </summary>
        public string aUser2
        {
            get
            {
                return aUser2_;
            }
            set
            {
                aUser2_ = value;
            }
        }

        /// <summary>
        /// Host where upload was triggered.
        /// </summary>
        public string aHost
        {
            get
            {
                return aHost_;
            }
            set
            {
                aHost_ = value;
            }
        }

        /// <summary>
        /// Percent of the upload completed.
        /// </summary>
        public int aProgress
        {
            get
            {
                return aProgress_;
            }
            set
            {
                aProgress_ = value;
            }
        }

        /// <summary>
        /// Timestamp of upload client.
        /// </summary>
        public DateTimeOffset aDate
        {
            get
            {
                return aDate_;
            }
            set
            {
                aDate_ = value;
            }
        }
    }
    /// <summary>
    /// Event action for setting the watchdog.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_SetWatchdog"/>.<br />
    /// </summary>
    public class SelroLix_Action_SetWatchdog : GngAction
    {
        private int aTimeout_;

        /// <summary>
        /// The timeout unit is not fixed by this type; callers must use the unit the server
        /// expects.
        /// </summary>
        public SelroLix_Action_SetWatchdog(int initTimeout) : base(SelroLixActionCode.ac_SetWatchdog, "SetWatchdog", 0u, "System")
        {
            try
            {
                aTimeout_ = initTimeout;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Timeout.
        /// </summary>
        public int aTimeout
        {
            get
            {
                return aTimeout_;
            }
            set
            {
                aTimeout_ = value;
            }
        }
    }
    /// <summary>
    /// Event action for a cleared SMRP viewer connection.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_SMRPViewerCleared"/>.<br />
    /// </summary>
    public class SelroLix_Action_SMRPViewerCleared : GngAction
    {
        public SelroLix_Action_SMRPViewerCleared() : base(SelroLixActionCode.ac_SMRPViewerCleared, "SMRPViewerCleared", 0u, "System")
        {
        }

        /// <summary>
        /// Returns null if the native message is not this action; no fields besides the generic
        /// properties are copied.
        /// </summary>
        public unsafe static new SelroLix_Action_SMRPViewerCleared FromNativeAction(GngPLC.CGngAction* nativeAction)
        {
            if (NativeMethods.GngAct_DecodeSMRPViewerCleared(nativeAction))
            {// has no properties
                SelroLix_Action_SMRPViewerCleared mSelroLix_Action_SMRPViewerCleared = new SelroLix_Action_SMRPViewerCleared();
                mSelroLix_Action_SMRPViewerCleared.Properties = mSelroLix_Action_SMRPViewerCleared.GetPropertiesFromNativeAction(nativeAction);
                return mSelroLix_Action_SMRPViewerCleared;
            }
            return null;
        }
    }
    /// <summary>
    /// Event action for a connecting SMRP viewer.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_SMRPViewerConnected"/>.<br />
    /// </summary>
    public class SelroLix_Action_SMRPViewerConnected : GngAction
    {
        private string aServer_;
        private GngMediaChannelID aChannel_;

        public SelroLix_Action_SMRPViewerConnected(string initServer, GngMediaChannelID initChannel) : base(SelroLixActionCode.ac_SMRPViewerConnected, "SMRPViewerConnected", 0u, "System")
        {
            try
            {
                aServer_ = initServer;
                aChannel_ = initChannel;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Server connected.
        /// </summary>
        public string aServer
        {
            get
            {
                return aServer_;
            }
            set
            {
                aServer_ = value;
            }
        }

        /// <summary>
        /// Channel ID connected.
        /// </summary>
        public GngMediaChannelID aChannel
        {
            get
            {
                return aChannel_;
            }
            set
            {
                aChannel_ = value;
            }
        }
    }
    /// <summary>
    /// Event action for SMTP mail.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_SMTPMailSend"/>.<br />
    /// </summary>
    public class SelroLix_Action_SMTPMailSend : GngAction
    {
        private string aSubject_;
        private string aTo_;
        private string aCc_;
        private string aBody_;
        private GngMediaChannelID aChannel_;

        /// <summary>
        /// Recipients are plain strings passed through unchanged; any separator rules are up to the
        /// server.
        /// </summary>
        public SelroLix_Action_SMTPMailSend(string initSubject, string initTo, string initCc, string initBody, GngMediaChannelID initChannel) : base(SelroLixActionCode.ac_SMTPMailSend, "SMTPMailSend", 0u, "System")
        {
            try
            {
                aSubject_ = initSubject;
                aTo_ = initTo;
                aCc_ = initCc;
                aBody_ = initBody;
                aChannel_ = initChannel;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Subject.
        /// </summary>
        public string aSubject
        {
            get
            {
                return aSubject_;
            }
            set
            {
                aSubject_ = value;
            }
        }

        /// <summary>
        /// To.
        /// </summary>
        public string aTo
        {
            get
            {
                return aTo_;
            }
            set
            {
                aTo_ = value;
            }
        }

        /// <summary>
        /// Cc.
        /// </summary>
        public string aCc
        {
            get
            {
                return aCc_;
            }
            set
            {
                aCc_ = value;
            }
        }

        /// <summary>
        /// Body.
        /// </summary>
        public string aBody
        {
            get
            {
                return aBody_;
            }
            set
            {
                aBody_ = value;
            }
        }

        /// <summary>
        /// Channel.
        /// </summary>
        public GngMediaChannelID aChannel
        {
            get
            {
                return aChannel_;
            }
            set
            {
                aChannel_ = value;
            }
        }
    }
    /// <summary>
    /// Event action for sending <b>StartEvent</b> with <b>foreign key</b>.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_StartEvent"/>.<br />
    /// </summary>
    public class SelroLix_Action_StartEventEx : GngAction
    {
        private GngEventTypeID aTypeID_;
        /// <summary>
        /// Null starts the event without a foreign key.
        /// </summary>
        private long? aForeignKey_;

        /// <summary>
        /// Uses the plain StartEvent code and name, so the received action reports as StartEvent
        /// even though this class carries the foreign key.
        /// </summary>
        public SelroLix_Action_StartEventEx(GngEventTypeID initTypeID, long? initForeignKey) : base(SelroLixActionCode.ac_StartEvent, "StartEvent", 0u, "System")
        {
            try
            {
                aTypeID_ = initTypeID;
                aForeignKey_ = initForeignKey;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// EventID.
        /// </summary>
        public GngEventTypeID aTypeID
        {
            get
            {
                return aTypeID_;
            }
            set
            {
                aTypeID_ = value;
            }
        }

        /// <summary>
        /// Foreign key.
        /// </summary>
        public long? aForeignKey
        {
            get
            {
                return aForeignKey_;
            }
            set
            {
                aForeignKey_ = value;
            }
        }
    }
    /// <summary>
    /// Event action for sending <b>StopAllEvents</b>.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_StopAllEvents"/>.<br />
    /// </summary>
    public class SelroLix_Action_StopAllEvents : GngAction
    {
        public SelroLix_Action_StopAllEvents() : base(SelroLixActionCode.ac_StopAllEvents, "StopAllEvents", 0u, "System")
        {
        }

        /// <summary>
        /// Returns null when the native message is not StopAllEvents; the type alone carries the
        /// meaning.
        /// </summary>
        public unsafe static new SelroLix_Action_StopAllEvents FromNativeAction(GngPLC.CGngAction* nativeAction)
        {
            if (NativeMethods.GngAct_DecodeStopAllEvents(nativeAction))
            {// has no properties
                SelroLix_Action_StopAllEvents mSelroLix_Action_StopAllEvents = new SelroLix_Action_StopAllEvents();
                mSelroLix_Action_StopAllEvents.Properties = mSelroLix_Action_StopAllEvents.GetPropertiesFromNativeAction(nativeAction);
                return mSelroLix_Action_StopAllEvents;
            }
            return null;
        }
    }
    /// <summary>
    /// Event action for sending <b>StopEvent</b>.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_StopEvent"/>.<br />
    /// </summary>
    public class SelroLix_Action_StopEvent : GngAction
    {
        private GngEventTypeID aTypeID_;

        public SelroLix_Action_StopEvent(GngEventTypeID initTypeID) : base(SelroLixActionCode.ac_StopEvent, "StopEvent", 0u, "System")
        {
            try
            {
                aTypeID_ = initTypeID;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// EventID.
        /// </summary>
        public GngEventTypeID aTypeID
        {
            get
            {
                return aTypeID_;
            }
            set
            {
                aTypeID_ = value;
            }
        }
    }
    /// <summary>
    /// Event action for sending <b>StopEventByID</b>.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_StopEventByID"/>.<br />
    /// </summary>
    public class SelroLix_Action_StopEventByID : GngAction
    {
        private long aEventID_;

        /// <summary>
        /// Stops one event instance by runtime ID, unlike StopEvent which works on an event type.
        /// </summary>
        public SelroLix_Action_StopEventByID(long initEventID) : base(SelroLixActionCode.ac_StopEventByID, "StopEventByID", 0u, "System")
        {
            try
            {
                aEventID_ = initEventID;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// EventID.
        /// </summary>
        public long aEventID
        {
            get
            {
                return aEventID_;
            }
            set
            {
                aEventID_ = value;
            }
        }
    }
    /// <summary>
    /// Event action for error notification.<br />
    /// <br />
    /// These action type enumerators are defined by Geutebrück <b>ac_SystemError</b>.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_SystemError"/>.<br />
    /// </summary>
    public class SelroLix_Action_SystemError : GngAction
    {
        private GngPlcMessageSource aSource_;
        private GngPlcMessageCode aMessage_;
        /// <summary>
        /// Null when the error carries no Windows error code.
        /// </summary>
        private int? aWindowsError_;
        private string aDescription_;
        private string aXMLInfo_;

        /// <summary>
        /// Same shape as SystemInfo plus the optional Windows error, so a shared handler must treat
        /// aWindowsError as absent for info messages.
        /// </summary>
        public SelroLix_Action_SystemError(GngPlcMessageSource initSource, GngPlcMessageCode initMessage, int? initWindowsError, string initDescription, string initXMLInfo) : base(SelroLixActionCode.ac_SystemError, "SystemError", 0u, "System")
        {
            try
            {
                aSource_ = initSource;
                aMessage_ = initMessage;
                aWindowsError_ = initWindowsError;
                aDescription_ = initDescription;
                aXMLInfo_ = initXMLInfo;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Source.
        /// </summary>
        public GngPlcMessageSource aSource
        {
            get
            {
                return aSource_;
            }
            set
            {
                aSource_ = value;
            }
        }

        /// <summary>
        /// Error code.
        /// </summary>
        public GngPlcMessageCode aMessage
        {
            get
            {
                return aMessage_;
            }
            set
            {
                aMessage_ = value;
            }
        }

        /// <summary>
        /// Windows error.
        /// </summary>
        public int? aWindowsError
        {
            get
            {
                return aWindowsError_;
            }
            set
            {
                aWindowsError_ = value;
            }
        }

        /// <summary>
        /// Error description.
        /// </summary>
        public string aDescription
        {
            get
            {
                return aDescription_;
            }
            set
            {
                aDescription_ = value;
            }
        }

        /// <summary>
        /// XML document with details.
        /// </summary>
        public string aXMLInfo
        {
            get
            {
                return aXMLInfo_;
            }
            set
            {
                aXMLInfo_ = value;
            }
        }
    }
    /// <summary>
    /// Event action for system info message.<br />
    /// <br />
    /// Notice: Not all system messages are always active. Default setting is only a few events active. Use activex or gcoreconfig.exe to activate/deactivate events.<br />
    /// <br />
    /// Many action type enumerators are defined by Geutebrück <b>ac_SystemError</b>.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_SystemInfo"/>.<br />
    /// </summary>
    public class SelroLix_Action_SystemInfo : GngAction
    {
        private GngPlcMessageSource aSource_;
        private GngPlcMessageCode aMessage_;
        private string aDescription_;
        private string aXMLInfo_;

        /// <summary>
        /// No Windows error field here, unlike SystemError; aXMLInfo may be null.
        /// </summary>
        public SelroLix_Action_SystemInfo(GngPlcMessageSource initSource, GngPlcMessageCode initMessage, string initDescription, string initXMLInfo) : base(SelroLixActionCode.ac_SystemInfo, "SystemInfo", 0u, "System")
        {
            try
            {
                aSource_ = initSource;
                aMessage_ = initMessage;
                aDescription_ = initDescription;
                aXMLInfo_ = initXMLInfo;
            }
            catch
            {
                // Disposes the partly built action before rethrowing.
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Source.
        /// </summary>
        public GngPlcMessageSource aSource
        {
            get
            {
                return aSource_;
            }
            set
            {
                aSource_ = value;
            }
        }

        /// <summary>
        /// Geutebrück code.
        /// </summary>
        public GngPlcMessageCode aMessage
        {
            get
            {
                return aMessage_;
            }
            set
            {
                aMessage_ = value;
            }
        }

        /// <summary>
        /// Info description.
        /// </summary>
        public string aDescription
        {
            get
            {
                return aDescription_;
            }
            set
            {
                aDescription_ = value;
            }
        }

        /// <summary>
        /// XML document with details or null.
        /// </summary>
        public string aXMLInfo
        {
            get
            {
                return aXMLInfo_;
            }
            set
            {
                aXMLInfo_ = value;
            }
        }
    }
}
