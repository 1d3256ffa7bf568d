/*
 * Turns action objects into .NET event argument objects. Each class takes one action instance in
 * its public constructor and copies that action's members, one at a time, into public read/write
 * properties with the same names. A handler can then read plain values from an EventArgs instead
 * of touching the action itself. The aliases above give each action type a short name, used only
 * in the constructor signatures. Classes are grouped in regions that follow the action namespaces.
 * The class for stopping all events carries no data at all.
 */
using System;
using System.Runtime.InteropServices;

using gSMSDoorEvent = ALVEZO.Ellevia.Wrapper.Actions.SMSActions.SelroLix_Action_SMSDoorEvent;
using gSMSInterComInformation = ALVEZO.Ellevia.Wrapper.Actions.SMSActions.SelroLix_Action_SMSIntercomNotification;
using gSMSIONotification = ALVEZO.Ellevia.Wrapper.Actions.SMSActions.SelroLix_Action_SMSIONotification;
using gSMSOperatorNotification = ALVEZO.Ellevia.Wrapper.Actions.SMSActions.SelroLix_Action_SMSOperatorNotification;
using gSMSSystemInformation = ALVEZO.Ellevia.Wrapper.Actions.SMSActions.SelroLix_Action_SMSSystemInformation;
using gSMTPMailSend = ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_SMTPMailSend;
using gStartAutoBackup = ALVEZO.Ellevia.Wrapper.Actions.BackupActions.SelroLix_Action_StartAutoBackup;
using gStartEventEx = ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_StartEventEx;
using gStartRemoteExport = ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions.SelroLix_Action_StartRemoteExport;
using gStartSceneStore = ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions.SelroLix_Action_StartSceneStore;
using gStopAllEvents = ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_StopAllEvents;
using gStopEvent = ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_StopEvent;
using gStopEventByID = ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_StopEventByID;
using gSystemError = ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_SystemError;
using gSystemInfo = ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_SystemInfo;
using gSystemSettingsChanged = ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_SystemSettingsChanged;
using gSystemStarted = ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_SystemStarted;
using gSystemTerminating = ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_SystemTerminating;
using gSystemTimerStart = ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_SystemTimerStart;
using gSystemTimerStop = ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_SystemTimerStop;
using gSystemWarning = ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_SystemWarning;
using gTemperature = ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.SelroLix_Action_Temperature;
using gTemperatureDetection = ALVEZO.Ellevia.Wrapper.Actions.CameraNotificationActions.SelroLix_Action_TemperatureDetection;
using gTerminalArticleData = ALVEZO.Ellevia.Wrapper.Actions.POSActions.SelroLix_Action_TerminalArticleData;
using gTerminalPaymentData = ALVEZO.Ellevia.Wrapper.Actions.POSActions.SelroLix_Action_TerminalPaymentData;

using ALVEZO.Ellevia.Wrapper.Actions.SMSActions;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;
using ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions;
using ALVEZO.Ellevia.Wrapper.Actions.BackupActions;
using ALVEZO.Ellevia.Wrapper.Actions.CameraNotificationActions;
using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;
using ALVEZO.Ellevia.Wrapper.Actions.POSActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    #region SMSActions
    /// <summary>
    /// Built once per door-event action. The properties are auto-properties with public setters, so
    /// a handler that reassigns one changes only this instance and never the source action.
    /// </summary>
    public class SelroLix_Action_SMSDoorEventEventArgs : EventArgs
    {
        /// <summary>
        /// Reads seven members of initAction in the order written and stores each unchanged. If
        /// initAction is a null reference, the first member read throws a NullReferenceException
        /// and no instance is returned.
        /// </summary>
        public SelroLix_Action_SMSDoorEventEventArgs(gSMSDoorEvent initAction)
        {
            this.aDoorState = initAction.aDoorState;
            this.aRequestType = initAction.aRequestType;
            this.aDeviceName = initAction.aDeviceName;
            this.aDeviceID = initAction.aDeviceID;
            this.aTime = initAction.aTime;
            this.aServerHost = initAction.aServerHost;
            this.aActionID = initAction.aActionID;
            // GC.KeepAlive(this) keeps the new instance reachable at least until this call. It
            // does not alter any copied value, and the constructors below that end with it use it
            // the same way.
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Being private, this constructor cannot be called from other classes, so code outside the
        /// class can only build an instance from an action.
        /// </summary>
        private SelroLix_Action_SMSDoorEventEventArgs() { ; }
        //-----------------------------------------------------------------
        public ElleviaSMSDoorState aDoorState { get; set; }
        public ElleviaSMSRequestType aRequestType { get; set; }
        public string aDeviceName { get; set; }
        public int aDeviceID { get; set; }
        /// <summary>
        /// DateTimeOffset is a value type, so the time and its offset are copied exactly, with no
        /// conversion to local time or UTC.
        /// </summary>
        public DateTimeOffset aTime { get; set; }
        public string aServerHost { get; set; }
        public int aActionID { get; set; }
    }

    /// <summary>
    /// Same pattern as the door event, with caller and callee strings added. Strings are immutable,
    /// so the copied caller and callee keep their values even if the action later gets new ones.
    /// </summary>
    public class SelroLix_Action_SMSIntercomNotificationEventArgs : EventArgs
    {
        /// <summary>
        /// Copies eight members in the order the properties are declared. The alias used for the
        /// parameter is gSMSInterComInformation, but it stands for the intercom notification action
        /// type.
        /// </summary>
        public SelroLix_Action_SMSIntercomNotificationEventArgs(gSMSInterComInformation initAction)
        {
            this.aInformation = initAction.aInformation;
            this.aCaller = initAction.aCaller;
            this.aCallee = initAction.aCallee;
            this.aDeviceName = initAction.aDeviceName;
            this.aDeviceID = initAction.aDeviceID;
            this.aTime = initAction.aTime;
            this.aServerHost = initAction.aServerHost;
            this.aActionID = initAction.aActionID;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SMSIntercomNotificationEventArgs() { ; }
        //-----------------------------------------------------------------
        public ElleviaSMSInterComInformation aInformation { get; set; }
        public string aCaller { get; set; }
        public string aCallee { get; set; }
        public string aDeviceName { get; set; }
        public int aDeviceID { get; set; }
        public DateTimeOffset aTime { get; set; }
        public string aServerHost { get; set; }
        public int aActionID { get; set; }
    }

    /// <summary>
    /// Same request type, device, time, host and action ID set as the door event. Only the first
    /// member differs: an IO status takes the place of the door state.
    /// </summary>
    public class SelroLix_Action_SMSIONotificationEventArgs : EventArgs
    {
        /// <summary>
        /// Copies seven members straight across. Nothing here checks aStatus against aRequestType,
        /// so any pairing the action holds is passed on.
        /// </summary>
        public SelroLix_Action_SMSIONotificationEventArgs(gSMSIONotification initAction)
        {
            this.aStatus = initAction.aStatus;
            this.aRequestType = initAction.aRequestType;
            this.aDeviceName = initAction.aDeviceName;
            this.aDeviceID = initAction.aDeviceID;
            this.aTime = initAction.aTime;
            this.aServerHost = initAction.aServerHost;
            this.aActionID = initAction.aActionID;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SMSIONotificationEventArgs() { ; }
        //-----------------------------------------------------------------
        public ElleviaSMSIOStatus aStatus { get; set; }
        public ElleviaSMSRequestType aRequestType { get; set; }
        public string aDeviceName { get; set; }
        public int aDeviceID { get; set; }
        public DateTimeOffset aTime { get; set; }
        public string aServerHost { get; set; }
        public int aActionID { get; set; }
    }

    /// <summary>
    /// Unlike the device-based SMS classes, this one identifies its subject by aName and aID rather
    /// than by a device name and device ID.
    /// </summary>
    public class SelroLix_Action_SMSOperatorNotificationEventArgs : EventArgs
    {
        /// <summary>
        /// Copies six members. aID and aActionID are separate ints read from separate members of
        /// the action; neither is derived from the other.
        /// </summary>
        public SelroLix_Action_SMSOperatorNotificationEventArgs(gSMSOperatorNotification initAction)
        {
            this.aStatus = initAction.aStatus;
            this.aName = initAction.aName;
            this.aID = initAction.aID;
            this.aTime = initAction.aTime;
            this.aServerHost = initAction.aServerHost;
            this.aActionID = initAction.aActionID;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SMSOperatorNotificationEventArgs() { ; }
        //-----------------------------------------------------------------
        public ElleviaSMSOperatorStatus aStatus { get; set; }
        public string aName { get; set; }
        public int aID { get; set; }
        public DateTimeOffset aTime { get; set; }
        public string aServerHost { get; set; }
        public int aActionID { get; set; }
    }

    /// <summary>
    /// Smallest of the SMS group: a status and an information string, plus the shared time, server
    /// host and action ID.
    /// </summary>
    public class SelroLix_Action_SMSSystemInformationEventArgs : EventArgs
    {
        public SelroLix_Action_SMSSystemInformationEventArgs(gSMSSystemInformation initAction)
        {
            this.aStatus = initAction.aStatus;
            this.aInformation = initAction.aInformation;
            this.aTime = initAction.aTime;
            this.aServerHost = initAction.aServerHost;
            this.aActionID = initAction.aActionID;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SMSSystemInformationEventArgs() { ; }
        //-----------------------------------------------------------------
        public ElleviaSMSSystemStatus aStatus { get; set; }
        public string aInformation { get; set; }
        public DateTimeOffset aTime { get; set; }
        public string aServerHost { get; set; }
        public int aActionID { get; set; }
    }
    #endregion

    #region SystemActions
    /// <summary>
    /// Mail parameters are copied exactly as given. The constructor neither splits aTo or aCc into
    /// separate addresses nor checks them, so an empty or null string reaches the handler
    /// unchanged.
    /// </summary>
    public class SelroLix_Action_SMTPMailSendEventArgs : EventArgs
    {
        public SelroLix_Action_SMTPMailSendEventArgs(gSMTPMailSend initAction)
        {
            this.aSubject = initAction.aSubject;
            this.aTo = initAction.aTo;
            this.aCc = initAction.aCc;
            this.aBody = initAction.aBody;
            // aChannel is the only non-string member of this class and is copied like the rest.
            // There is no time or action ID here, unlike the SMS classes.
            this.aChannel = initAction.aChannel;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SMTPMailSendEventArgs() { ; }
        //-----------------------------------------------------------------
        public string aSubject { get; set; }
        public string aTo { get; set; }
        public string aCc { get; set; }
        public string aBody { get; set; }
        public ElleviaMediaChannelID aChannel { get; set; }
    }

    /// <summary>
    /// Wraps a single value: the schedule resource ID taken from the backup action.
    /// </summary>
    public class SelroLix_Action_StartAutoBackupEventArgs : EventArgs
    {
        public SelroLix_Action_StartAutoBackupEventArgs(gStartAutoBackup initAction)
        {
            this.aSchedule = initAction.aSchedule;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_StartAutoBackupEventArgs() { ; }
        //-----------------------------------------------------------------
        public ElleviaResourceID aSchedule { get; set; }
    }

    /// <summary>
    /// Starts an event by type, with an optional foreign key alongside the type ID.
    /// </summary>
    public class SelroLix_Action_StartEventExEventArgs : EventArgs
    {
        public SelroLix_Action_StartEventExEventArgs(gStartEventEx initAction)
        {
            //-----------------------------------------------------------------
            this.aTypeID = initAction.aTypeID;
            this.aForeignKey = initAction.aForeignKey;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_StartEventExEventArgs() { ; }
        //-----------------------------------------------------------------
        public ElleviaEventTypeID aTypeID { get; set; }
        /// <summary>
        /// Nullable: a null foreign key on the action stays null here, and a value such as 42 is
        /// copied as 42. Reading Value without first checking HasValue throws when it is null.
        /// </summary>
        public Int64? aForeignKey { get; set; }
    }
    #endregion

    #region RemoteExportActions
    /// <summary>
    /// Describes one export request: export and device GUIDs, a backup format, a media channel, a
    /// time selection and a job ID string.
    /// </summary>
    public class SelroLix_Action_StartRemoteExportEventArgs : EventArgs
    {
        /// <summary>
        /// The Guid and DateTimeOffset members pass through the locals h, i, j and k before being
        /// stored. Each is a value type, so the local holds a full copy and the result equals a
        /// direct assignment.
        /// </summary>
        public SelroLix_Action_StartRemoteExportEventArgs(gStartRemoteExport initAction)
        {
            //-----------------------------------------------------------------
            DateTimeOffset j, k;
            Guid h;
            //-----------------------------------------------------------------
            Guid i = initAction.aExportID; this.aExportID = i;
            h = initAction.aDevice; this.aDevice = h;
            this.aBackupFormat = initAction.aBackupFormat;
            this.aChannel = initAction.aChannel;
            k = initAction.aSelectionBegin; this.aSelectionBegin = k;
            // aSelectionBegin and aSelectionEnd are copied separately. The constructor does not
            // compare them, so a range whose end comes before its begin is passed on as it is.
            j = initAction.aSelectionEnd; this.aSelectionEnd = j;
            this.aJobID = initAction.aJobID;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_StartRemoteExportEventArgs() { ; }
        //-----------------------------------------------------------------
        public Guid aExportID { get; set; }
        public Guid aDevice { get; set; }
        public ElleviaPlcBackupFormat aBackupFormat { get; set; }
        public ElleviaMediaChannelID aChannel { get; set; }
        public DateTimeOffset aSelectionBegin { get; set; }
        public DateTimeOffset aSelectionEnd { get; set; }
        /// <summary>
        /// aJobID is a string, unlike the two Guid identifiers above. It is copied as is, including
        /// null or empty.
        /// </summary>
        public string aJobID { get; set; }
    }

    /// <summary>
    /// Holds a scene store GUID, a cut list string and two Int64 lengths, copied in the order
    /// shown.
    /// </summary>
    public class SelroLix_Action_StartSceneStoreEventArgs : EventArgs
    {
        public SelroLix_Action_StartSceneStoreEventArgs(gStartSceneStore initAction)
        {
            //-----------------------------------------------------------------
            Guid h;
            //-----------------------------------------------------------------
            h = initAction.aSceneStoreID; this.aSceneStoreID = h;
            this.aCutList = initAction.aCutList;
            // Both lengths are copied unscaled and unchecked. They keep whatever unit and sign the
            // action holds, because nothing here converts or clamps them.
            this.aPreHistoryLength = initAction.aPreHistoryLength;
            this.aRecordingLength = initAction.aRecordingLength;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_StartSceneStoreEventArgs() { ; }
        //-----------------------------------------------------------------
        public Guid aSceneStoreID { get; set; }
        public string aCutList { get; set; }
        public Int64 aPreHistoryLength { get; set; }
        public Int64 aRecordingLength { get; set; }
    }
    #endregion

    #region SystemActions
    /// <summary>
    /// Carries no properties, so a handler learns only that the action happened.
    /// </summary>
    public class SelroLix_Action_StopAllEventsEventArgs : EventArgs
    {
        /// <summary>
        /// The body is empty, so initAction is never read. A null argument is therefore accepted
        /// without an exception, unlike every other constructor in this file that reads its action.
        /// </summary>
        public SelroLix_Action_StopAllEventsEventArgs(gStopAllEvents initAction)
        {
        }
        private SelroLix_Action_StopAllEventsEventArgs() { ; }
        //-----------------------------------------------------------------
    }

    /// <summary>
    /// Identifies what to stop by event type, while the next class identifies it by a single Int64
    /// event ID.
    /// </summary>
    public class SelroLix_Action_StopEventEventArgs : EventArgs
    {
        public SelroLix_Action_StopEventEventArgs(gStopEvent initAction)
        {
            this.aTypeID = initAction.aTypeID;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_StopEventEventArgs() { ; }
        //-----------------------------------------------------------------
        public ElleviaEventTypeID aTypeID { get; set; }
    }

    public class SelroLix_Action_StopEventByIDEventArgs : EventArgs
    {
        /// <summary>
        /// Copies the single Int64 ID and nothing else. Any value, including zero or a negative
        /// number, is passed on unchecked.
        /// </summary>
        public SelroLix_Action_StopEventByIDEventArgs(gStopEventByID initAction)
        {
            this.aEventID = initAction.aEventID;
        }
        private SelroLix_Action_StopEventByIDEventArgs() { ; }
        //-----------------------------------------------------------------
        public Int64 aEventID { get; set; }
    }

    /// <summary>
    /// Same five members as the warning class below. Both include an optional Windows error code,
    /// which the info class does not have.
    /// </summary>
    public class SelroLix_Action_SystemErrorEventArgs : EventArgs
    {
        public SelroLix_Action_SystemErrorEventArgs(gSystemError initAction)
        {
            this.aSource = initAction.aSource;
            this.aMessage = initAction.aMessage;
            this.aWindowsError = initAction.aWindowsError;
            this.aDescription = initAction.aDescription;
            // aXMLInfo is copied as a raw string. Nothing here parses it or checks that it is
            // well-formed XML.
            this.aXMLInfo = initAction.aXMLInfo;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SystemErrorEventArgs() { ; }
        //-----------------------------------------------------------------
        public ElleviaPlcMessageSource aSource { get; set; }
        public ElleviaPlcMessageCode aMessage { get; set; }
        /// <summary>
        /// Nullable int: a null on the action stays null here, and a code such as 5 is copied as 5.
        /// </summary>
        public int? aWindowsError { get; set; }
        public string aDescription { get; set; }
        public string aXMLInfo { get; set; }
    }

    /// <summary>
    /// Like the error and warning classes but without aWindowsError. It has four members copied in
    /// declaration order.
    /// </summary>
    public class SelroLix_Action_SystemInfoEventArgs : EventArgs
    {
        public SelroLix_Action_SystemInfoEventArgs(gSystemInfo initAction)
        {
            this.aSource = initAction.aSource;
            this.aMessage = initAction.aMessage;
            this.aDescription = initAction.aDescription;
            this.aXMLInfo = initAction.aXMLInfo;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SystemInfoEventArgs() { ; }
        //-----------------------------------------------------------------
        public ElleviaPlcMessageSource aSource { get; set; }
        public ElleviaPlcMessageCode aMessage { get; set; }
        public string aDescription { get; set; }
        public string aXMLInfo { get; set; }
    }

    /// <summary>
    /// Combines three change flags (setup, time range, licence) with two user strings, a host, a
    /// time-range resource ID and a date. Each flag is copied separately, so any mix of true and
    /// false can arrive together.
    /// </summary>
    public class SelroLix_Action_SystemSettingsChangedEventArgs : EventArgs
    {
        public SelroLix_Action_SystemSettingsChangedEventArgs(gSystemSettingsChanged initAction)
        {
            //-----------------------------------------------------------------
            DateTimeOffset m;
            //-----------------------------------------------------------------
            this.aSetupChanged = initAction.aSetupChanged;
            this.aUser1 = initAction.aUser1;
            this.aUser2 = initAction.aUser2;
            this.aHost = initAction.aHost;
            this.aTimeRangeChanged = initAction.aTimeRangeChanged;
            // aTimeRange is copied whether or not aTimeRangeChanged is true. The flag is not
            // consulted, so handlers should check it themselves before relying on this value.
            this.aTimeRange = initAction.aTimeRange;
            this.aLicenceChanged = initAction.aLicenceChanged;
            // The date passes through local m and is stored unchanged, offset included.
            m = initAction.aDate; this.aDate = m;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SystemSettingsChangedEventArgs() { ; }
        //-----------------------------------------------------------------
        public bool aSetupChanged { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
        public string aUser1 { get; set; }
        public string aUser2 { get; set; }
        public string aHost { get; set; }
        public bool aTimeRangeChanged { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
        public ElleviaResourceID aTimeRange { get; set; }
        public bool aLicenceChanged { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
        public DateTimeOffset aDate { get; set; }
    }

    /// <summary>
    /// Carries only the date, taken from the system-started action.
    /// </summary>
    public class SelroLix_Action_SystemStartedEventArgs : EventArgs
    {
        /// <summary>
        /// The date goes through local n and is assigned unchanged. This is the only value read
        /// from initAction.
        /// </summary>
        public SelroLix_Action_SystemStartedEventArgs(gSystemStarted initAction)
        {
            //-----------------------------------------------------------------
            DateTimeOffset n;
            //-----------------------------------------------------------------
            n = initAction.aDate; this.aDate = n;
        }
        private SelroLix_Action_SystemStartedEventArgs() { ; }
        //-----------------------------------------------------------------
        public DateTimeOffset aDate { get; set; }
    }

    /// <summary>
    /// Holds the terminating date and a flag, aWindowsShutdown. Both are read once from the action
    /// in the constructor.
    /// </summary>
    public class SelroLix_Action_SystemTerminatingEventArgs : EventArgs
    {
        public SelroLix_Action_SystemTerminatingEventArgs(gSystemTerminating initAction)
        {
            //-----------------------------------------------------------------
            DateTimeOffset n;
            //-----------------------------------------------------------------
            n = initAction.aDate; this.aDate = n;
            // The flag is copied as read. The same one-byte attributes as the settings-changed
            // flags apply to its accessors.
            this.aWindowsShutdown = initAction.aWindowsShutdown;
        }
        private SelroLix_Action_SystemTerminatingEventArgs() { ; }
        //-----------------------------------------------------------------
        public DateTimeOffset aDate { get; set; }
        public bool aWindowsShutdown { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
    }

    /// <summary>
    /// Same two members as the stop class below, an int ID and a string name, copied in that order.
    /// </summary>
    public class SelroLix_Action_SystemTimerStartEventArgs : EventArgs
    {
        public SelroLix_Action_SystemTimerStartEventArgs(gSystemTimerStart initAction)
        {
            // aTimerID and aTimerName are copied independently. The constructor does not check
            // that they refer to the same timer.
            this.aTimerID = initAction.aTimerID;
            this.aTimerName = initAction.aTimerName;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SystemTimerStartEventArgs() { ; }
        //-----------------------------------------------------------------
        public int aTimerID { get; set; }
        public string aTimerName { get; set; }
    }

    /// <summary>
    /// Mirrors the start class member for member. Only the action type it reads from differs.
    /// </summary>
    public class SelroLix_Action_SystemTimerStopEventArgs : EventArgs
    {
        public SelroLix_Action_SystemTimerStopEventArgs(gSystemTimerStop initAction)
        {
            this.aTimerID = initAction.aTimerID;
            this.aTimerName = initAction.aTimerName;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SystemTimerStopEventArgs() { ; }
        //-----------------------------------------------------------------
        public int aTimerID { get; set; }
        public string aTimerName { get; set; }
    }

    public class SelroLix_Action_SystemWarningEventArgs : EventArgs
    {
        public SelroLix_Action_SystemWarningEventArgs(gSystemWarning initAction)
        {
            this.aSource = initAction.aSource;
            this.aMessage = initAction.aMessage;
            this.aWindowsError = initAction.aWindowsError;
            this.aDescription = initAction.aDescription;
            this.aXMLInfo = initAction.aXMLInfo;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SystemWarningEventArgs() { ; }
        //-----------------------------------------------------------------
        public ElleviaPlcMessageSource aSource { get; set; }
        public ElleviaPlcMessageCode aMessage { get; set; }
        public int? aWindowsError { get; set; }
        public string aDescription { get; set; }
        public string aXMLInfo { get; set; }
    }
    #endregion

    #region DigitalContactsActions
    /// <summary>
    /// A reading from an IO source: the device type, a string ID and an int value, all copied
    /// without conversion.
    /// </summary>
    public class SelroLix_Action_TemperatureEventArgs : EventArgs
    {
        public SelroLix_Action_TemperatureEventArgs(gTemperature initAction)
        {
            this.aSourceType = initAction.aSourceType;
            this.aID = initAction.aID;
            this.aTemperatureValue = initAction.aTemperatureValue;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_TemperatureEventArgs() { ; }
        //-----------------------------------------------------------------
        public ElleviaIODeviceType aSourceType { get; set; }
        public string aID { get; set; }
        /// <summary>
        /// Integer reading, whereas the camera class below keeps both a string form and a double.
        /// </summary>
        public int aTemperatureValue { get; set; }
    }
    #endregion

    #region CameraNotificationActions
    /// <summary>
    /// Camera temperature event: a channel, the temperature as text and as a double together with
    /// its unit, an area, a time and a state.
    /// </summary>
    public class SelroLix_Action_TemperatureDetectionEventArgs : EventArgs
    {
        public SelroLix_Action_TemperatureDetectionEventArgs(gTemperatureDetection initAction)
        {
            //-----------------------------------------------------------------
            ElleviaRect k;
            DateTimeOffset l;
            //-----------------------------------------------------------------
            this.aChannel = initAction.aChannel;
            // aTemperatureStr and aTemperature are copied separately from the action. This
            // constructor does not derive one from the other, so they agree only as far as the
            // action's own values do.
            this.aTemperatureStr = initAction.aTemperatureStr;
            // aTempUnit is copied but not applied. aTemperature is stored as read, so handlers
            // must use the unit to interpret it.
            this.aTempUnit = initAction.aTempUnit;
            // ElleviaRect is copied through a local, in the same way as the other struct fields
            // in this file.
            k = initAction.aArea; this.aArea = k;
            l = initAction.aTime; this.aTime = l;
            this.aState = initAction.aState;
            this.aTemperature = initAction.aTemperature;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_TemperatureDetectionEventArgs() { ; }
        //-----------------------------------------------------------------
        public ElleviaMediaChannelID aChannel { get; set; }
        public string aTemperatureStr { get; set; }
        public ElleviaTemperatureUnit aTempUnit { get; set; }
        public ElleviaRect aArea { get; set; }
        public DateTimeOffset aTime { get; set; }
        public ElleviaTemperatureState aState { get; set; }
        public double aTemperature { get; set; }
    }
    #endregion

    #region POSActions
    /// <summary>
    /// Point-of-sale article record. Its members and copying steps match the payment class below
    /// exactly.
    /// </summary>
    public class SelroLix_Action_TerminalArticleDataEventArgs : EventArgs
    {
        public SelroLix_Action_TerminalArticleDataEventArgs(gTerminalArticleData initAction)
        {
            //-----------------------------------------------------------------
            double? k, l;
            int? i;
            DateTimeOffset p;
            //-----------------------------------------------------------------
            this.aTerminalName = initAction.aTerminalName;
            p = initAction.aTimeStamp; this.aTimeStamp = p;
            this.aCashierStation = initAction.aCashierStation;
            // aPumpNo, aAmount and aPrice are nullable and pass through locals of the same
            // nullable types. So null stays null, and an amount of 12.5 is stored as 12.5.
            i = initAction.aPumpNo; this.aPumpNo = i;
            // aAlarmStatus is a one-byte-marshalled bool like the settings flags and is copied as
            // read.
            this.aAlarmStatus = initAction.aAlarmStatus;
            l = initAction.aAmount; this.aAmount = l;
            k = initAction.aPrice; this.aPrice = k;
            // aDetails is copied as a string without parsing. It is the last member read before
            // the constructor finishes.
            this.aDetails = initAction.aDetails;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_TerminalArticleDataEventArgs() { ; }
        //-----------------------------------------------------------------
        public string aTerminalName { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public int aCashierStation { get; set; }
        public int? aPumpNo { get; set; }
        public bool aAlarmStatus { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
        public double? aAmount { get; set; }
        public double? aPrice { get; set; }
        public string aDetails { get; set; }
    }

    /// <summary>
    /// Same eight members and same copying steps as the article class. Only the action type it
    /// reads from differs.
    /// </summary>
    public class SelroLix_Action_TerminalPaymentDataEventArgs : EventArgs
    {
        public SelroLix_Action_TerminalPaymentDataEventArgs(gTerminalPaymentData initAction)
        {
            //-----------------------------------------------------------------
            double? k, l;
            int? i;
            DateTimeOffset p;
            //-----------------------------------------------------------------
            this.aTerminalName = initAction.aTerminalName;
            p = initAction.aTimeStamp; this.aTimeStamp = p;
            this.aCashierStation = initAction.aCashierStation;
            // The locals i, k and l have the same nullable types as the properties, so no value is
            // rounded or replaced by a default on the way.
            i = initAction.aPumpNo; this.aPumpNo = i;
            this.aAlarmStatus = initAction.aAlarmStatus;
            l = initAction.aAmount; this.aAmount = l;
            k = initAction.aPrice; this.aPrice = k;
            // The details string is copied last, unchanged, just as in the article class.
            this.aDetails = initAction.aDetails;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_TerminalPaymentDataEventArgs() { ; }
        //-----------------------------------------------------------------
        public string aTerminalName { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public int aCashierStation { get; set; }
        public int? aPumpNo { get; set; }
        public bool aAlarmStatus { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
        public double? aAmount { get; set; }
        public double? aPrice { get; set; }
        public string aDetails { get; set; }
    }
    #endregion
}
