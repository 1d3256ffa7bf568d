/*
 * Defines one EventArgs class per kind of action, each turning an action object from the
 * SystemActions, CameraControlActions, DeviceActions, DigitalContactsActions, VCAActions or
 * EdgeRecordingActions namespaces into a plain data holder for event handlers. Each public
 * constructor reads every value it carries from the action once and stores it through the matching
 * public property, so the handler no longer needs the action object itself. The private
 * parameterless constructors stop outside code from making an empty instance, so callers outside a
 * class can only build it from an action. Every setter is public, so a handler can overwrite a
 * value after construction, and later readers of the same instance see the change. No value is
 * checked, clamped or related to another: what the action holds is what the handler gets.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Carries the server identifier, the database identifier and the read-only flag taken from a
    /// SystemActions database read-only action.
    /// </summary>
    public class SelroLix_Action_DatabaseReadOnlyModeChangedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Guid and bool are value types, so these fields hold their own copies and later changes
        /// to the action's values do not reach them.
        /// </summary>
        private System.Guid _mServerGuid;
        private System.Guid _mDatabaseGuid;
        private bool _mReadOnlyModeActive;
        /// <summary>
        /// The first line dereferences initAction, so a null action throws NullReferenceException
        /// before any field is set. The three values are copied in declaration order with no
        /// checks.
        /// </summary>
        public SelroLix_Action_DatabaseReadOnlyModeChangedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_DatabaseReadOnlyModeChanged initAction)
        {
            System.Guid tempGuidAssignment;
            // The server Guid is read into a local and then assigned. This gives the same result
            // as a direct assignment, because the action's getter runs exactly once either way.
            var _aServerGuid = initAction.aServerGuid;
            aServerGuid = _aServerGuid;
            // Same pattern as the server Guid, but through the declared local tempGuidAssignment.
            // The action property is read once and the copy goes into the setter.
            tempGuidAssignment = initAction.aDatabaseGuid;
            aDatabaseGuid = tempGuidAssignment;
            aReadOnlyModeActive = initAction.aReadOnlyModeActive;
        }
        /// <summary>
        /// Being private, this constructor leaves the fields at their defaults (default Guids and
        /// false) and can only be called from inside the class.
        /// </summary>
        private SelroLix_Action_DatabaseReadOnlyModeChangedEventArgs()
        {
        }
        public System.Guid aServerGuid
        {
            get => _mServerGuid;
            set => _mServerGuid = value;
        }

        public System.Guid aDatabaseGuid
        {
            get => _mDatabaseGuid;
            set => _mDatabaseGuid = value;
        }

        /// <summary>
        /// The MarshalAs(UnmanagedType.U1) attributes on the accessors state that the flag crosses
        /// a native boundary as a single byte. Managed callers reading or writing the property see
        /// an ordinary bool.
        /// </summary>
        public bool aReadOnlyModeActive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => _mReadOnlyModeActive;
            [param: MarshalAs(UnmanagedType.U1)]
            set => _mReadOnlyModeActive = value;
        }
    }

    /// <summary>
    /// Holds per-channel recording figures from a SystemActions action: a channel, three
    /// independent "no recording" flags and four rate values for video and audio.
    /// </summary>
    public class SelroLix_Action_DatabaseRecordingInfoChannelEventArgs : System.EventArgs
    {
        private GngMediaChannelID _mChannel;
        private bool _mNoVideoRecording;
        private bool _mNoAudioRecording;
        private bool _mNoRecordingAtAll;
        private double _mVideoSamplesPerSecond;
        private double _mVideoMBPerSecond;
        private double _mAudioSamplesPerSecond;
        private double _mAudioMBPerSecond;
        /// <summary>
        /// Copies all eight values in declaration order. A null initAction throws on the first
        /// line. The three flags are stored as given, so nothing here keeps aNoRecordingAtAll
        /// consistent with the video and audio flags.
        /// </summary>
        public SelroLix_Action_DatabaseRecordingInfoChannelEventArgs(ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_DatabaseRecordingInfoChannel initAction)
        {
            aChannel = initAction.aChannel;
            aNoVideoRecording = initAction.aNoVideoRecording;
            aNoAudioRecording = initAction.aNoAudioRecording;
            aNoRecordingAtAll = initAction.aNoRecordingAtAll;
            // The rate values are doubles copied unchanged. NaN, negative or infinite values from
            // the action pass through to handlers as they are.
            aVideoSamplesPerSecond = initAction.aVideoSamplesPerSecond;
            aVideoMBPerSecond = initAction.aVideoMBPerSecond;
            aAudioSamplesPerSecond = initAction.aAudioSamplesPerSecond;
            aAudioMBPerSecond = initAction.aAudioMBPerSecond;
            // GC.KeepAlive(this) keeps this instance reachable up to this call. It is the last
            // statement, so no field assignment follows it, and it does not extend the lifetime of
            // initAction.
            GC.KeepAlive(this);
        }
        private SelroLix_Action_DatabaseRecordingInfoChannelEventArgs()
        {
        }
        public GngMediaChannelID aChannel
        {
            get => _mChannel;
            set => _mChannel = value;
        }

        /// <summary>
        /// This and the next two flags use the same single-byte marshalling attributes as the other
        /// bool properties in this file.
        /// </summary>
        public bool aNoVideoRecording
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => _mNoVideoRecording;
            [param: MarshalAs(UnmanagedType.U1)]
            set => _mNoVideoRecording = value;
        }

        public bool aNoAudioRecording
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => _mNoAudioRecording;
            [param: MarshalAs(UnmanagedType.U1)]
            set => _mNoAudioRecording = value;
        }

        public bool aNoRecordingAtAll
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => _mNoRecordingAtAll;
            [param: MarshalAs(UnmanagedType.U1)]
            set => _mNoRecordingAtAll = value;
        }

        /// <summary>
        /// Each rate accessor is a direct read or write of its backing field, with no unit
        /// conversion.
        /// </summary>
        public double aVideoSamplesPerSecond
        {
            get => _mVideoSamplesPerSecond;
            set => _mVideoSamplesPerSecond = value;
        }

        public double aVideoMBPerSecond
        {
            get => _mVideoMBPerSecond;
            set => _mVideoMBPerSecond = value;
        }

        public double aAudioSamplesPerSecond
        {
            get => _mAudioSamplesPerSecond;
            set => _mAudioSamplesPerSecond = value;
        }

        public double aAudioMBPerSecond
        {
            get => _mAudioMBPerSecond;
            set => _mAudioMBPerSecond = value;
        }
    }

    /// <summary>
    /// Holds recording figures for one database ring: the same flags and rates as the channel
    /// variant, plus write-wait share, ring capacity, oldest item time and two optional estimates.
    /// </summary>
    public class SelroLix_Action_DatabaseRecordingInfoRingEventArgs : System.EventArgs
    {
        private GngPlcDatabaseRing _mDatabaseRing;
        private bool _mNoVideoRecording;
        private bool _mNoAudioRecording;
        private bool _mNoRecordingAtAll;
        private double _mVideoSamplesPerSecond;
        private double _mVideoMBPerSecond;
        private double _mAudioSamplesPerSecond;
        private double _mAudioMBPerSecond;
        /// <summary>
        /// The value is stored as a double with no range limit, so values below zero or above one
        /// hundred are kept if the action supplies them.
        /// </summary>
        private double _mWriteWaitTimesPercent;
        /// <summary>
        /// Ring capacity is a plain long. Nothing checks it against aEstimatedRequiredCapacity or
        /// any other field.
        /// </summary>
        private long _mRingCapacity;
        /// <summary>
        /// This is a non-nullable DateTimeOffset, unlike the nullable oldest item in the total
        /// variant. A handler here always gets a value, and the default DateTimeOffset if the
        /// action held that.
        /// </summary>
        private System.DateTimeOffset _mOldestItem;
        /// <summary>
        /// Both nullable fields keep null as null, so a handler must test HasValue before reading
        /// Value. Reading Value on null throws InvalidOperationException.
        /// </summary>
        private double? _mRecordingDepth;
        private long? _mEstimatedRequiredCapacity;
        /// <summary>
        /// Copies thirteen values in declaration order. A null initAction throws before any of them
        /// is stored.
        /// </summary>
        public SelroLix_Action_DatabaseRecordingInfoRingEventArgs(ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_DatabaseRecordingInfoRing initAction)
        {
            aDatabaseRing = initAction.aDatabaseRing;
            aNoVideoRecording = initAction.aNoVideoRecording;
            aNoAudioRecording = initAction.aNoAudioRecording;
            aNoRecordingAtAll = initAction.aNoRecordingAtAll;
            aVideoSamplesPerSecond = initAction.aVideoSamplesPerSecond;
            aVideoMBPerSecond = initAction.aVideoMBPerSecond;
            aAudioSamplesPerSecond = initAction.aAudioSamplesPerSecond;
            aAudioMBPerSecond = initAction.aAudioMBPerSecond;
            aWriteWaitTimesPercent = initAction.aWriteWaitTimesPercent;
            aRingCapacity = initAction.aRingCapacity;
            // Oldest item, recording depth and estimated capacity each go through a local before
            // the setter. The result matches a direct assignment, with one read of each action
            // property.
            var _aOldestItem = initAction.aOldestItem;
            aOldestItem = _aOldestItem;
            var _aRecordingDepth = initAction.aRecordingDepth;
            aRecordingDepth = _aRecordingDepth;
            var _aEstimatedRequiredCapacity = initAction.aEstimatedRequiredCapacity;
            aEstimatedRequiredCapacity = _aEstimatedRequiredCapacity;
        }
        private SelroLix_Action_DatabaseRecordingInfoRingEventArgs()
        {
        }
        public GngPlcDatabaseRing aDatabaseRing
        {
            get => _mDatabaseRing;
            set => _mDatabaseRing = value;
        }

        public bool aNoVideoRecording
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => _mNoVideoRecording;
            [param: MarshalAs(UnmanagedType.U1)]
            set => _mNoVideoRecording = value;
        }

        public bool aNoAudioRecording
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => _mNoAudioRecording;
            [param: MarshalAs(UnmanagedType.U1)]
            set => _mNoAudioRecording = value;
        }

        public bool aNoRecordingAtAll
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => _mNoRecordingAtAll;
            [param: MarshalAs(UnmanagedType.U1)]
            set => _mNoRecordingAtAll = value;
        }

        public double aVideoSamplesPerSecond
        {
            get => _mVideoSamplesPerSecond;
            set => _mVideoSamplesPerSecond = value;
        }

        public double aVideoMBPerSecond
        {
            get => _mVideoMBPerSecond;
            set => _mVideoMBPerSecond = value;
        }

        public double aAudioSamplesPerSecond
        {
            get => _mAudioSamplesPerSecond;
            set => _mAudioSamplesPerSecond = value;
        }

        public double aAudioMBPerSecond
        {
            get => _mAudioMBPerSecond;
            set => _mAudioMBPerSecond = value;
        }

        public double aWriteWaitTimesPercent
        {
            get => _mWriteWaitTimesPercent;
            set => _mWriteWaitTimesPercent = value;
        }

        public long aRingCapacity
        {
            get => _mRingCapacity;
            set => _mRingCapacity = value;
        }

        public System.DateTimeOffset aOldestItem
        {
            get => _mOldestItem;
            set => _mOldestItem = value;
        }

        public double? aRecordingDepth
        {
            get => _mRecordingDepth;
            set => _mRecordingDepth = value;
        }

        public long? aEstimatedRequiredCapacity
        {
            get => _mEstimatedRequiredCapacity;
            set => _mEstimatedRequiredCapacity = value;
        }
    }

    /// <summary>
    /// Holds database-wide recording totals: the shared flags and rates, write-wait share, three
    /// capacity counts, and five nullable results that may be absent.
    /// </summary>
    public class SelroLix_Action_DatabaseRecordingInfoTotalEventArgs : System.EventArgs
    {
        private bool _mNoVideoRecording;
        private bool _mNoAudioRecording;
        private bool _mNoRecordingAtAll;
        private double _mVideoSamplesPerSecond;
        private double _mVideoMBPerSecond;
        private double _mAudioSamplesPerSecond;
        private double _mAudioMBPerSecond;
        private double _mWriteWaitTimesPercent;
        /// <summary>
        /// Total, free and allocated capacity are stored independently. For example, total 100,
        /// free 30 and allocated 50 are kept exactly as given, with no check that the parts add up.
        /// </summary>
        private long _mTotalCapacity;
        private long _mFreeCapacity;
        private long _mAllocatedCapacity;
        /// <summary>
        /// Nullable here, so when the action has no oldest item this stays null rather than
        /// becoming a default timestamp.
        /// </summary>
        private System.DateTimeOffset? _mOldestItem;
        private double? _mRecordingDepth;
        private long? _mEstimatedRequiredCapacity;
        /// <summary>
        /// The capacity factor is a nullable double copied as given. Nothing computes it from
        /// aEstimatedRequiredCapacity and aTotalCapacity in this class.
        /// </summary>
        private double? _mRequiredCapacityFactor;
        /// <summary>
        /// A nullable bool has three states: true, false and null. Handlers that test it with ==
        /// true treat null the same as false.
        /// </summary>
        private bool? _mRequiredCapacityAvailable;
        /// <summary>
        /// Copies sixteen values in declaration order. The five nullable ones go through locals and
        /// keep null unchanged, so each can be null independently of the others.
        /// </summary>
        public SelroLix_Action_DatabaseRecordingInfoTotalEventArgs(ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_DatabaseRecordingInfoTotal initAction)
        {
            aNoVideoRecording = initAction.aNoVideoRecording;
            aNoAudioRecording = initAction.aNoAudioRecording;
            aNoRecordingAtAll = initAction.aNoRecordingAtAll;
            aVideoSamplesPerSecond = initAction.aVideoSamplesPerSecond;
            aVideoMBPerSecond = initAction.aVideoMBPerSecond;
            aAudioSamplesPerSecond = initAction.aAudioSamplesPerSecond;
            aAudioMBPerSecond = initAction.aAudioMBPerSecond;
            aWriteWaitTimesPercent = initAction.aWriteWaitTimesPercent;
            aTotalCapacity = initAction.aTotalCapacity;
            aFreeCapacity = initAction.aFreeCapacity;
            aAllocatedCapacity = initAction.aAllocatedCapacity;
            var _aOldestItem = initAction.aOldestItem;
            aOldestItem = _aOldestItem;
            var _aRecordingDepth = initAction.aRecordingDepth;
            aRecordingDepth = _aRecordingDepth;
            var _aEstimatedRequiredCapacity = initAction.aEstimatedRequiredCapacity;
            aEstimatedRequiredCapacity = _aEstimatedRequiredCapacity;
            var _aRequiredCapacityFactor = initAction.aRequiredCapacityFactor;
            aRequiredCapacityFactor = _aRequiredCapacityFactor;
            // If the action reports null for availability, aRequiredCapacityAvailable is null too.
            // It is not turned into false.
            var _aRequiredCapacityAvailable = initAction.aRequiredCapacityAvailable;
            aRequiredCapacityAvailable = _aRequiredCapacityAvailable;
        }
        private SelroLix_Action_DatabaseRecordingInfoTotalEventArgs()
        {
        }
        public bool aNoVideoRecording
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => _mNoVideoRecording;
            [param: MarshalAs(UnmanagedType.U1)]
            set => _mNoVideoRecording = value;
        }

        public bool aNoAudioRecording
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => _mNoAudioRecording;
            [param: MarshalAs(UnmanagedType.U1)]
            set => _mNoAudioRecording = value;
        }

        public bool aNoRecordingAtAll
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => _mNoRecordingAtAll;
            [param: MarshalAs(UnmanagedType.U1)]
            set => _mNoRecordingAtAll = value;
        }

        public double aVideoSamplesPerSecond
        {
            get => _mVideoSamplesPerSecond;
            set => _mVideoSamplesPerSecond = value;
        }

        public double aVideoMBPerSecond
        {
            get => _mVideoMBPerSecond;
            set => _mVideoMBPerSecond = value;
        }

        public double aAudioSamplesPerSecond
        {
            get => _mAudioSamplesPerSecond;
            set => _mAudioSamplesPerSecond = value;
        }

        public double aAudioMBPerSecond
        {
            get => _mAudioMBPerSecond;
            set => _mAudioMBPerSecond = value;
        }

        public double aWriteWaitTimesPercent
        {
            get => _mWriteWaitTimesPercent;
            set => _mWriteWaitTimesPercent = value;
        }

        public long aTotalCapacity
        {
            get => _mTotalCapacity;
            set => _mTotalCapacity = value;
        }

        public long aFreeCapacity
        {
            get => _mFreeCapacity;
            set => _mFreeCapacity = value;
        }

        public long aAllocatedCapacity
        {
            get => _mAllocatedCapacity;
            set => _mAllocatedCapacity = value;
        }

        /// <summary>
        /// Uses the same get/set pattern as the other properties. Only the nullable type sets it
        /// apart from aOldestItem in the ring class.
        /// </summary>
        public System.DateTimeOffset? aOldestItem
        {
            get => _mOldestItem;
            set => _mOldestItem = value;
        }

        public double? aRecordingDepth
        {
            get => _mRecordingDepth;
            set => _mRecordingDepth = value;
        }

        public long? aEstimatedRequiredCapacity
        {
            get => _mEstimatedRequiredCapacity;
            set => _mEstimatedRequiredCapacity = value;
        }

        public double? aRequiredCapacityFactor
        {
            get => _mRequiredCapacityFactor;
            set => _mRequiredCapacityFactor = value;
        }

        public bool? aRequiredCapacityAvailable
        {
            get => _mRequiredCapacityAvailable;
            set => _mRequiredCapacityAvailable = value;
        }
    }

    /// <summary>
    /// Holds a database status value and a total size, both taken from a SystemActions
    /// database-started action.
    /// </summary>
    public class SelroLix_Action_DatabaseStartedEventArgs : System.EventArgs
    {
        private GngPlcDatabaseStatus _mStatus;
        private long _mTotalSize;
        /// <summary>
        /// Copies the status, then the size. A null initAction throws on the first line.
        /// </summary>
        public SelroLix_Action_DatabaseStartedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_DatabaseStarted initAction)
        {
            aStatus = initAction.aStatus;
            aTotalSize = initAction.aTotalSize;
        }
        private SelroLix_Action_DatabaseStartedEventArgs()
        {
        }
        public GngPlcDatabaseStatus aStatus
        {
            get => _mStatus;
            set => _mStatus = value;
        }

        /// <summary>
        /// A long copied as given. Nothing ties it to the capacity values of the recording-info
        /// classes.
        /// </summary>
        public long aTotalSize
        {
            get => _mTotalSize;
            set => _mTotalSize = value;
        }
    }

    /// <summary>
    /// This class and the two that follow are built the same way: each stores one camera value from
    /// its own CameraControlActions action. Their distinct types are what let a handler tell the
    /// three actions apart.
    /// </summary>
    public class SelroLix_Action_DefaultPosCallUpEventArgs : System.EventArgs
    {
        private GngMediaChannelID _mCamera;
        /// <summary>
        /// The camera is the only value copied. A null initAction throws before the assignment.
        /// </summary>
        public SelroLix_Action_DefaultPosCallUpEventArgs(ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.SelroLix_Action_DefaultPosCallUp initAction)
        {
            aCamera = initAction.aCamera;
            // Keeps this instance reachable up to this final statement, as in the other
            // constructors that end with GC.KeepAlive.
            GC.KeepAlive(this);
        }
        private SelroLix_Action_DefaultPosCallUpEventArgs()
        {
        }
        public GngMediaChannelID aCamera
        {
            get => _mCamera;
            set => _mCamera = value;
        }
    }

    /// <summary>
    /// Same single-camera layout as the call-up and save variants, built from the clear action.
    /// </summary>
    public class SelroLix_Action_DefaultPosClearEventArgs : System.EventArgs
    {
        private GngMediaChannelID _mCamera;
        public SelroLix_Action_DefaultPosClearEventArgs(ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.SelroLix_Action_DefaultPosClear initAction)
        {
            aCamera = initAction.aCamera;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_DefaultPosClearEventArgs()
        {
        }
        public GngMediaChannelID aCamera
        {
            get => _mCamera;
            set => _mCamera = value;
        }
    }

    /// <summary>
    /// Same single-camera layout as the call-up and clear variants, built from the save action.
    /// </summary>
    public class SelroLix_Action_DefaultPosSaveEventArgs : System.EventArgs
    {
        private GngMediaChannelID _mCamera;
        public SelroLix_Action_DefaultPosSaveEventArgs(ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.SelroLix_Action_DefaultPosSave initAction)
        {
            aCamera = initAction.aCamera;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_DefaultPosSaveEventArgs()
        {
        }
        public GngMediaChannelID aCamera
        {
            get => _mCamera;
            set => _mCamera = value;
        }
    }

    /// <summary>
    /// Carries the type, name and serial strings from a DeviceActions device-found action. The
    /// reattached and removed variants below use the same three fields.
    /// </summary>
    public class SelroLix_Action_DeviceFoundEventArgs : System.EventArgs
    {
        private string _mType;
        private string _mName;
        private string _mSerial;
        /// <summary>
        /// The strings are assigned by reference. Since .NET strings are immutable, the action
        /// cannot change them afterwards. A null or empty string is stored as it is.
        /// </summary>
        public SelroLix_Action_DeviceFoundEventArgs(ALVEZO.Ellevia.Wrapper.Actions.DeviceActions.SelroLix_Action_DeviceFound initAction)
        {
            aType = initAction.aType;
            aName = initAction.aName;
            aSerial = initAction.aSerial;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_DeviceFoundEventArgs()
        {
        }
        public string aType
        {
            get => _mType;
            set => _mType = value;
        }

        public string aName
        {
            get => _mName;
            set => _mName = value;
        }

        public string aSerial
        {
            get => _mSerial;
            set => _mSerial = value;
        }
    }

    /// <summary>
    /// Adds a firmware string to the type, name and serial set used by the other device classes.
    /// </summary>
    public class SelroLix_Action_DeviceNewFirmwareEventArgs : System.EventArgs
    {
        private string _mType;
        private string _mName;
        private string _mSerial;
        private string _mFirmware;
        /// <summary>
        /// Copies four strings in declaration order with no null or empty checks.
        /// </summary>
        public SelroLix_Action_DeviceNewFirmwareEventArgs(ALVEZO.Ellevia.Wrapper.Actions.DeviceActions.SelroLix_Action_DeviceNewFirmware initAction)
        {
            aType = initAction.aType;
            aName = initAction.aName;
            aSerial = initAction.aSerial;
            aFirmware = initAction.aFirmware;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_DeviceNewFirmwareEventArgs()
        {
        }
        public string aType
        {
            get => _mType;
            set => _mType = value;
        }

        public string aName
        {
            get => _mName;
            set => _mName = value;
        }

        public string aSerial
        {
            get => _mSerial;
            set => _mSerial = value;
        }

        public string aFirmware
        {
            get => _mFirmware;
            set => _mFirmware = value;
        }
    }

    /// <summary>
    /// Holds a plugin error report: channel, four identifying strings, an error class, an optional
    /// numeric code and a description.
    /// </summary>
    public class SelroLix_Action_DevicePluginErrorEventArgs : System.EventArgs
    {
        private GngMediaChannelID _mChannel;
        private string _mType;
        private string _mSubType;
        private string _mName;
        private string _mSerial;
        private GngPlcPluginError _mErrorClass;
        /// <summary>
        /// The error code is nullable, so null means the action carried no code. A handler must
        /// check HasValue before using it.
        /// </summary>
        private int? _mErrorCode;
        private string _mDescription;
        /// <summary>
        /// Copies eight values in declaration order. Only the error code goes through a local
        /// first, and that does not change the stored value.
        /// </summary>
        public SelroLix_Action_DevicePluginErrorEventArgs(ALVEZO.Ellevia.Wrapper.Actions.DeviceActions.SelroLix_Action_DevicePluginError initAction)
        {
            aChannel = initAction.aChannel;
            aType = initAction.aType;
            aSubType = initAction.aSubType;
            aName = initAction.aName;
            aSerial = initAction.aSerial;
            aErrorClass = initAction.aErrorClass;
            // If the action's code is null, the local is null too, and null is what aErrorCode
            // ends up holding.
            var _aErrorCode = initAction.aErrorCode;
            aErrorCode = _aErrorCode;
            aDescription = initAction.aDescription;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_DevicePluginErrorEventArgs()
        {
        }
        public GngMediaChannelID aChannel
        {
            get => _mChannel;
            set => _mChannel = value;
        }

        public string aType
        {
            get => _mType;
            set => _mType = value;
        }

        public string aSubType
        {
            get => _mSubType;
            set => _mSubType = value;
        }

        public string aName
        {
            get => _mName;
            set => _mName = value;
        }

        public string aSerial
        {
            get => _mSerial;
            set => _mSerial = value;
        }

        public GngPlcPluginError aErrorClass
        {
            get => _mErrorClass;
            set => _mErrorClass = value;
        }

        public int? aErrorCode
        {
            get => _mErrorCode;
            set => _mErrorCode = value;
        }

        public string aDescription
        {
            get => _mDescription;
            set => _mDescription = value;
        }
    }

    /// <summary>
    /// Built like the plugin error class, but stores a plugin state and a nullable internal state
    /// in place of the error class and code.
    /// </summary>
    public class SelroLix_Action_DevicePluginStateEventArgs : System.EventArgs
    {
        private GngMediaChannelID _mChannel;
        private string _mType;
        private string _mSubType;
        private string _mName;
        private string _mSerial;
        private GngPlcPluginState _mState;
        /// <summary>
        /// The internal state is nullable, and null from the action stays null here.
        /// </summary>
        private int? _mInternalState;
        private string _mDescription;
        /// <summary>
        /// Copies eight values in declaration order. A null initAction throws on the first line.
        /// </summary>
        public SelroLix_Action_DevicePluginStateEventArgs(ALVEZO.Ellevia.Wrapper.Actions.DeviceActions.SelroLix_Action_DevicePluginState initAction)
        {
            aChannel = initAction.aChannel;
            aType = initAction.aType;
            aSubType = initAction.aSubType;
            aName = initAction.aName;
            aSerial = initAction.aSerial;
            aState = initAction.aState;
            var _aInternalState = initAction.aInternalState;
            aInternalState = _aInternalState;
            aDescription = initAction.aDescription;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_DevicePluginStateEventArgs()
        {
        }
        public GngMediaChannelID aChannel
        {
            get => _mChannel;
            set => _mChannel = value;
        }

        public string aType
        {
            get => _mType;
            set => _mType = value;
        }

        public string aSubType
        {
            get => _mSubType;
            set => _mSubType = value;
        }

        public string aName
        {
            get => _mName;
            set => _mName = value;
        }

        public string aSerial
        {
            get => _mSerial;
            set => _mSerial = value;
        }

        public GngPlcPluginState aState
        {
            get => _mState;
            set => _mState = value;
        }

        public int? aInternalState
        {
            get => _mInternalState;
            set => _mInternalState = value;
        }

        public string aDescription
        {
            get => _mDescription;
            set => _mDescription = value;
        }
    }

    /// <summary>
    /// Same three-string device layout as the found and removed classes, built from the reattached
    /// action.
    /// </summary>
    public class SelroLix_Action_DeviceReattachedEventArgs : System.EventArgs
    {
        private string _mType;
        private string _mName;
        private string _mSerial;
        public SelroLix_Action_DeviceReattachedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.DeviceActions.SelroLix_Action_DeviceReattached initAction)
        {
            aType = initAction.aType;
            aName = initAction.aName;
            aSerial = initAction.aSerial;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_DeviceReattachedEventArgs()
        {
        }
        public string aType
        {
            get => _mType;
            set => _mType = value;
        }

        public string aName
        {
            get => _mName;
            set => _mName = value;
        }

        public string aSerial
        {
            get => _mSerial;
            set => _mSerial = value;
        }
    }

    /// <summary>
    /// Same three-string device layout as the found and reattached classes, built from the removed
    /// action.
    /// </summary>
    public class SelroLix_Action_DeviceRemovedEventArgs : System.EventArgs
    {
        private string _mType;
        private string _mName;
        private string _mSerial;
        public SelroLix_Action_DeviceRemovedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.DeviceActions.SelroLix_Action_DeviceRemoved initAction)
        {
            aType = initAction.aType;
            aName = initAction.aName;
            aSerial = initAction.aSerial;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_DeviceRemovedEventArgs()
        {
        }
        public string aType
        {
            get => _mType;
            set => _mType = value;
        }

        public string aName
        {
            get => _mName;
            set => _mName = value;
        }

        public string aSerial
        {
            get => _mSerial;
            set => _mSerial = value;
        }
    }

    /// <summary>
    /// Pairs a digital contact value with an input state value, both from a DigitalContactsActions
    /// action.
    /// </summary>
    public class SelroLix_Action_DigitalInputEventArgs : System.EventArgs
    {
        private GngDigitalContactID _mContact;
        private GngDigitalInputState _mState;
        /// <summary>
        /// Copies the contact, then the state. A null initAction throws before either is stored.
        /// </summary>
        public SelroLix_Action_DigitalInputEventArgs(ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.SelroLix_Action_DigitalInput initAction)
        {
            aContact = initAction.aContact;
            aState = initAction.aState;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_DigitalInputEventArgs()
        {
        }
        public GngDigitalContactID aContact
        {
            get => _mContact;
            set => _mContact = value;
        }

        public GngDigitalInputState aState
        {
            get => _mState;
            set => _mState = value;
        }
    }

    /// <summary>
    /// Holds one VCAActions alarm: channel, event type, rule id, name and type, zone id and name,
    /// class name, bounding box and object info text.
    /// </summary>
    public class SelroLix_Action_E2VCAAlarmEventArgs : System.EventArgs
    {
        private GngMediaChannelID _mChannel;
        private GngE2VCAEventType _mType;
        /// <summary>
        /// The rule id and zone id are plain ints copied as given. Nothing checks them for range or
        /// for agreement with the name strings.
        /// </summary>
        private int _mRuleId;
        private string _mRuleName;
        private string _mRuleType;
        private int _mZoneID;
        private string _mZoneName;
        private string _mClsName;
        private GngRect _mBoundingBox;
        private string _mObjectInfo;
        /// <summary>
        /// Copies ten values in declaration order and ends with GC.KeepAlive on this instance.
        /// </summary>
        public SelroLix_Action_E2VCAAlarmEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.SelroLix_Action_E2VCAAlarm initAction)
        {
            aChannel = initAction.aChannel;
            aType = initAction.aType;
            aRuleId = initAction.aRuleId;
            aRuleName = initAction.aRuleName;
            aRuleType = initAction.aRuleType;
            aZoneID = initAction.aZoneID;
            aZoneName = initAction.aZoneName;
            aClsName = initAction.aClsName;
            aBoundingBox = initAction.aBoundingBox;
            aObjectInfo = initAction.aObjectInfo;
            GC.KeepAlive(this);

        }
        private SelroLix_Action_E2VCAAlarmEventArgs()
        {
        }
        public GngMediaChannelID aChannel
        {
            get => _mChannel;
            set => _mChannel = value;
        }

        public GngE2VCAEventType aType
        {
            get => _mType;
            set => _mType = value;
        }

        public int aRuleId
        {
            get => _mRuleId;
            set => _mRuleId = value;
        }

        public string aRuleName
        {
            get => _mRuleName;
            set => _mRuleName = value;
        }

        public string aRuleType
        {
            get => _mRuleType;
            set => _mRuleType = value;
        }

        public int aZoneID
        {
            get => _mZoneID;
            set => _mZoneID = value;
        }

        public string aZoneName
        {
            get => _mZoneName;
            set => _mZoneName = value;
        }

        public string aClsName
        {
            get => _mClsName;
            set => _mClsName = value;
        }

        public GngRect aBoundingBox
        {
            get => _mBoundingBox;
            set => _mBoundingBox = value;
        }

        public string aObjectInfo
        {
            get => _mObjectInfo;
            set => _mObjectInfo = value;
        }
    }

    /// <summary>
    /// Carries only the channel, zone id and zone name. These fields match three of the alarm
    /// class's fields, but nothing in this class links the two.
    /// </summary>
    public class SelroLix_Action_E2VCAAlarmFinishedEventArgs : System.EventArgs
    {
        private GngMediaChannelID _mChannel;
        private int _mZoneID;
        private string _mZoneName;
        /// <summary>
        /// Copies the three values in order. A null initAction throws on the first line.
        /// </summary>
        public SelroLix_Action_E2VCAAlarmFinishedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.SelroLix_Action_E2VCAAlarmFinished initAction)
        {
            aChannel = initAction.aChannel;
            aZoneID = initAction.aZoneID;
            aZoneName = initAction.aZoneName;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_E2VCAAlarmFinishedEventArgs()
        {
        }
        public GngMediaChannelID aChannel
        {
            get => _mChannel;
            set => _mChannel = value;
        }

        public int aZoneID
        {
            get => _mZoneID;
            set => _mZoneID = value;
        }

        public string aZoneName
        {
            get => _mZoneName;
            set => _mZoneName = value;
        }
    }

    /// <summary>
    /// Holds a channel, a counter id, a counter name and an int value from a counter-changed
    /// action.
    /// </summary>
    public class SelroLix_Action_E2VCACounterChangedEventArgs : System.EventArgs
    {
        private GngMediaChannelID _mChannel;
        private int _mID;
        private string _mName;
        private int _mValue;
        /// <summary>
        /// Copies four values with no checks. The int value is stored as given, including negative
        /// numbers.
        /// </summary>
        public SelroLix_Action_E2VCACounterChangedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.SelroLix_Action_E2VCACounterChanged initAction)
        {
            aChannel = initAction.aChannel;
            aID = initAction.aID;
            aName = initAction.aName;
            aValue = initAction.aValue;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_E2VCACounterChangedEventArgs()
        {
        }
        public GngMediaChannelID aChannel
        {
            get => _mChannel;
            set => _mChannel = value;
        }

        public int aID
        {
            get => _mID;
            set => _mID = value;
        }

        public string aName
        {
            get => _mName;
            set => _mName = value;
        }

        public int aValue
        {
            get => _mValue;
            set => _mValue = value;
        }
    }

    /// <summary>
    /// Has exactly the same members as the counter-changed class but is a separate type built from
    /// the set-counter-value action, so one cannot be passed where the other is expected.
    /// </summary>
    public class SelroLix_Action_E2VCASetCounterValueEventArgs : System.EventArgs
    {
        private GngMediaChannelID _mChannel;
        private int _mID;
        private string _mName;
        private int _mValue;
        /// <summary>
        /// Copies channel, id, name and value in that order, just as the counter-changed
        /// constructor does.
        /// </summary>
        public SelroLix_Action_E2VCASetCounterValueEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.SelroLix_Action_E2VCASetCounterValue initAction)
        {
            aChannel = initAction.aChannel;
            aID = initAction.aID;
            aName = initAction.aName;
            aValue = initAction.aValue;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_E2VCASetCounterValueEventArgs()
        {
        }
        public GngMediaChannelID aChannel
        {
            get => _mChannel;
            set => _mChannel = value;
        }

        public int aID
        {
            get => _mID;
            set => _mID = value;
        }

        public string aName
        {
            get => _mName;
            set => _mName = value;
        }

        public int aValue
        {
            get => _mValue;
            set => _mValue = value;
        }
    }

    /// <summary>
    /// Holds a channel plus start and stop times from an EdgeRecordingActions add-time-range
    /// action.
    /// </summary>
    public class SelroLix_Action_EdgeRecAddTimeRangeEventArgs : System.EventArgs
    {
        private GngMediaChannelID _mChannel;
        private System.DateTimeOffset _mStartTime;
        private System.DateTimeOffset _mStopTime;
        /// <summary>
        /// The times are stored as given, so a start later than its stop reaches handlers
        /// unchanged. A null initAction throws on the first line.
        /// </summary>
        public SelroLix_Action_EdgeRecAddTimeRangeEventArgs(ALVEZO.Ellevia.Wrapper.Actions.EdgeRecordingActions.SelroLix_Action_EdgeRecAddTimeRange initAction)
        {
            aChannel = initAction.aChannel;
            // Used only for the stop time. The start time goes through its own local, and both
            // paths read the action property once.
            System.DateTimeOffset tempDTOAssignment;
            var _aStartTime = initAction.aStartTime;
            aStartTime = _aStartTime;
            tempDTOAssignment = initAction.aStopTime;
            aStopTime = tempDTOAssignment;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_EdgeRecAddTimeRangeEventArgs()
        {
        }
        public GngMediaChannelID aChannel
        {
            get => _mChannel;
            set => _mChannel = value;
        }

        /// <summary>
        /// DateTimeOffset keeps its offset, so start and stop can carry different offsets.
        /// Comparing them with DateTimeOffset operators still compares the underlying UTC instants.
        /// </summary>
        public System.DateTimeOffset aStartTime
        {
            get => _mStartTime;
            set => _mStartTime = value;
        }

        public System.DateTimeOffset aStopTime
        {
            get => _mStopTime;
            set => _mStopTime = value;
        }
    }

    /// <summary>
    /// Holds a channel and a single timestamp from an edge-recording all-fine action.
    /// </summary>
    public class SelroLix_Action_EdgeRecAllFineEventArgs : System.EventArgs
    {
        private GngMediaChannelID _mChannel;
        private System.DateTimeOffset _mOKTime;
        /// <summary>
        /// Copies the channel, then the timestamp through a local. A null initAction throws before
        /// anything is stored.
        /// </summary>
        public SelroLix_Action_EdgeRecAllFineEventArgs(ALVEZO.Ellevia.Wrapper.Actions.EdgeRecordingActions.SelroLix_Action_EdgeRecAllFine initAction)
        {
            aChannel = initAction.aChannel;
            var _aOKTime = initAction.aOKTime;
            aOKTime = _aOKTime;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_EdgeRecAllFineEventArgs()
        {
        }
        public GngMediaChannelID aChannel
        {
            get => _mChannel;
            set => _mChannel = value;
        }

        public System.DateTimeOffset aOKTime
        {
            get => _mOKTime;
            set => _mOKTime = value;
        }
    }

    /// <summary>
    /// Same channel, start and stop layout as the add-time-range class, built from the
    /// ignore-time-range action. As there, no ordering of the two times is enforced.
    /// </summary>
    public class SelroLix_Action_EdgeRecIgnoreTimeRangeEventArgs : System.EventArgs
    {
        private GngMediaChannelID _mChannel;
        private System.DateTimeOffset _mStartTime;
        private System.DateTimeOffset _mStopTime;
        /// <summary>
        /// Follows the same copy order as the add-time-range constructor: channel, start through a
        /// local, stop through tempDTOAssignment, then GC.KeepAlive.
        /// </summary>
        public SelroLix_Action_EdgeRecIgnoreTimeRangeEventArgs(ALVEZO.Ellevia.Wrapper.Actions.EdgeRecordingActions.SelroLix_Action_EdgeRecIgnoreTimeRange initAction)
        {
            aChannel = initAction.aChannel;
            System.DateTimeOffset tempDTOAssignment;
            var _aStartTime = initAction.aStartTime;
            aStartTime = _aStartTime;
            tempDTOAssignment = initAction.aStopTime;
            aStopTime = tempDTOAssignment;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_EdgeRecIgnoreTimeRangeEventArgs()
        {
        }
        public GngMediaChannelID aChannel
        {
            get => _mChannel;
            set => _mChannel = value;
        }

        public System.DateTimeOffset aStartTime
        {
            get => _mStartTime;
            set => _mStartTime = value;
        }

        public System.DateTimeOffset aStopTime
        {
            get => _mStopTime;
            set => _mStopTime = value;
        }
    }
}
