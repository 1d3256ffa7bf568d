/*
 * Defines the managed system action classes, each a plain data holder derived from ElleviaAction
 * that passes its own action code and name, class code 0 and class name System to the base
 * constructor. Each constructor copies its arguments into private fields inside a try block and
 * sets a local flag as the last step. If an assignment throws, the finally block calls
 * Dispose(true) so the base class can release any native action it holds. Every public property
 * reads or writes its field directly with no validation, so out-of-range or contradictory values
 * pass through unchanged. The base NativeHandle getter builds and caches the native action on
 * first read, so property changes made after that read do not reach the cached handle.
 */
using System;
using System.Runtime.ExceptionServices;
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions
{
	namespace SystemActions
	{
		public partial class SelroLix_Action_CANBusData : ElleviaAction
		{
			/// <summary>
			/// The data type enum is stored as given; nothing here checks it against the numeric
			/// value and limit fields that follow.
			/// </summary>
			private ElleviaCANBusDataType _Type;
			private string _ID;
			private string _Description;
			private double _Value;
			/// <summary>
			/// The limits are stored separately from _Value and nothing requires LowerLimit &lt;=
			/// Value &lt;= UpperLimit, so a value of 5 with limits 0 and 3 is kept exactly as
			/// passed.
			/// </summary>
			private double _LowerLimit;
			private double _UpperLimit;
			/// <summary>
			/// The field and its aAuxillaryData property keep the spelling Auxillary; renaming
			/// either changes a public member name that callers compile against.
			/// </summary>
			private string _AuxillaryData;

			// Constructor
			public SelroLix_Action_CANBusData(ElleviaCANBusDataType initType, string initID, string initDescription, double initValue, double initLowerLimit, double initUpperLimit, string initAuxillaryData) : base(SelroLixActionCode.ac_CANBusData, "CANBusData", 0, "System")
			{
				// The flag is set true as the last step; if anything before it throws, the finally
				// block disposes the partly built object.
				bool constructed = false;
				try
				{
					_Type = initType;
					_ID = initID;
					_Description = initDescription;
					_Value = initValue;
					_LowerLimit = initLowerLimit;
					_UpperLimit = initUpperLimit;
					_AuxillaryData = initAuxillaryData;
					constructed = true;
				}
				finally
				{
					if (!constructed)
					{
						// Reached only when an assignment above threw; a finally block does not
						// swallow the exception, so it still propagates and the caller never
						// receives the half-built object.
						Dispose(true);
					}
				}
			}

			/// <summary>
			/// Writing any of these properties after NativeHandle has been read leaves the cached
			/// native action holding the old value, because the base getter builds it only once.
			/// </summary>
			public ElleviaCANBusDataType aType
			{
				get => _Type;
				set => _Type = value;
			}
			public string aID
			{
				get => _ID;
				set => _ID = value;
			}
			public string aDescription
			{
				get => _Description;
				set => _Description = value;
			}
			public double aValue
			{
				get => _Value;
				set => _Value = value;
			}
			public double aLowerLimit
			{
				get => _LowerLimit;
				set => _LowerLimit = value;
			}
			public double aUpperLimit
			{
				get => _UpperLimit;
				set => _UpperLimit = value;
			}
			public string aAuxillaryData
			{
				get => _AuxillaryData;
				set => _AuxillaryData = value;
			}
		}

		public partial class SelroLix_Action_CustomAction : ElleviaAction
		{
			/// <summary>
			/// The integer is a 64-bit long, so the full long range is stored; no narrowing happens
			/// in this class.
			/// </summary>
			private long _Int;
			private string _String;

			// Constructor
			public SelroLix_Action_CustomAction(long initInt, string initString) : base(SelroLixActionCode.ac_CustomAction, "CustomAction", 0, "System")
			{
				// Same guard as the other actions: constructed becomes true only after both fields
				// are set, so a failure on either assignment reaches the dispose call.
				bool constructed = false;
				try
				{
					_Int = initInt;
					_String = initString;
					constructed = true;
				}
				finally
				{
					if (!constructed)
					{
						Dispose(true);
					}
				}
			}

			public long aInt
			{
				get => _Int;
				set => _Int = value;
			}
			/// <summary>
			/// A null string is stored as passed; no default is substituted here or in the
			/// constructor.
			/// </summary>
			public string aString
			{
				get => _String;
				set => _String = value;
			}
		}
		
		public partial class SelroLix_Action_CustomActionEx : ElleviaAction
		{
			/// <summary>
			/// Sixteen general-purpose slots, four long, four int, four string, two DateTimeOffset
			/// and two double, in the same order as the sixteen constructor parameters.
			/// </summary>
			private long _Int64FieldA;
			private long _Int64FieldB;
			private long _Int64FieldC;
			private long _Int64FieldD;
			private int _Int32FieldA;
			private int _Int32FieldB;
			private int _Int32FieldC;
			private int _Int32FieldD;
			private string _StringFieldA;
			private string _StringFieldB;
			private string _StringFieldC;
			private string _StringFieldD;
			/// <summary>
			/// The date fields are non-nullable structs, so they always hold a value; a caller with
			/// no date still has to pass some DateTimeOffset, unlike the nullable OldestItem in
			/// DatabaseRecordingInfoTotal.
			/// </summary>
			private DateTimeOffset _DateFieldA;
			private DateTimeOffset _DateFieldB;
			private double _DoubleFieldA;
			private double _DoubleFieldB;

			// Constructor
			public SelroLix_Action_CustomActionEx(long initInt64FieldA, long initInt64FieldB, long initInt64FieldC, long initInt64FieldD, int initInt32FieldA, int initInt32FieldB, int initInt32FieldC, int initInt32FieldD, string initStringFieldA, string initStringFieldB, string initStringFieldC, string initStringFieldD, DateTimeOffset initDateFieldA, DateTimeOffset initDateFieldB, double initDoubleFieldA, double initDoubleFieldB) : base(SelroLixActionCode.ac_CustomActionEx, "CustomActionEx", 0, "System")
			{
				bool constructed = false;
				try
				{
					// The parameters are positional and many share a type, so swapping two long or
					// two string arguments at a call site compiles without error and puts the
					// values into the wrong fields.
					_Int64FieldA = initInt64FieldA;
					_Int64FieldB = initInt64FieldB;
					_Int64FieldC = initInt64FieldC;
					_Int64FieldD = initInt64FieldD;
					_Int32FieldA = initInt32FieldA;
					_Int32FieldB = initInt32FieldB;
					_Int32FieldC = initInt32FieldC;
					_Int32FieldD = initInt32FieldD;
					_StringFieldA = initStringFieldA;
					_StringFieldB = initStringFieldB;
					_StringFieldC = initStringFieldC;
					_StringFieldD = initStringFieldD;
					_DateFieldA = initDateFieldA;
					_DateFieldB = initDateFieldB;
					_DoubleFieldA = initDoubleFieldA;
					_DoubleFieldB = initDoubleFieldB;
					// Any new field must be assigned before this line, or a failure while
					// assigning it would not trigger the dispose in finally.
					constructed = true;
				}
				finally
				{
					if (!constructed)
					{
						Dispose(true);
					}
				}
			}

			/// <summary>
			/// Each property maps one-to-one onto the field with the same letter suffix: A to D for
			/// the integer and string groups, A and B for dates and doubles.
			/// </summary>
			public long aInt64FieldA
			{
				get => _Int64FieldA;
				set => _Int64FieldA = value;
			}
			public long aInt64FieldB
			{
				get => _Int64FieldB;
				set => _Int64FieldB = value;
			}
			public long aInt64FieldC
			{
				get => _Int64FieldC;
				set => _Int64FieldC = value;
			}
			public long aInt64FieldD
			{
				get => _Int64FieldD;
				set => _Int64FieldD = value;
			}
			public int aInt32FieldA
			{
				get => _Int32FieldA;
				set => _Int32FieldA = value;
			}
			public int aInt32FieldB
			{
				get => _Int32FieldB;
				set => _Int32FieldB = value;
			}
			public int aInt32FieldC
			{
				get => _Int32FieldC;
				set => _Int32FieldC = value;
			}
			public int aInt32FieldD
			{
				get => _Int32FieldD;
				set => _Int32FieldD = value;
			}
			public string aStringFieldA
			{
				get => _StringFieldA;
				set => _StringFieldA = value;
			}
			public string aStringFieldB
			{
				get => _StringFieldB;
				set => _StringFieldB = value;
			}
			public string aStringFieldC
			{
				get => _StringFieldC;
				set => _StringFieldC = value;
			}
			public string aStringFieldD
			{
				get => _StringFieldD;
				set => _StringFieldD = value;
			}
			public DateTimeOffset aDateFieldA
			{
				get => _DateFieldA;
				set => _DateFieldA = value;
			}
			public DateTimeOffset aDateFieldB
			{
				get => _DateFieldB;
				set => _DateFieldB = value;
			}
			public double aDoubleFieldA
			{
				get => _DoubleFieldA;
				set => _DoubleFieldA = value;
			}
			public double aDoubleFieldB
			{
				get => _DoubleFieldB;
				set => _DoubleFieldB = value;
			}
		}
	
		public partial class SelroLix_Action_DatabaseReadOnlyModeChanged : ElleviaAction
		{
			/// <summary>
			/// The server and database ids have the same type, so their order in the constructor
			/// call is not checked; passing them swapped compiles and stores them swapped.
			/// </summary>
			private Guid _ServerGuid;
			private Guid _DatabaseGuid;
			private bool _ReadOnlyModeActive;

			// Constructor
			public SelroLix_Action_DatabaseReadOnlyModeChanged(Guid initServerGuid, Guid initDatabaseGuid, bool initReadOnlyModeActive) : base(SelroLixActionCode.ac_DatabaseReadOnlyModeChanged, "DatabaseReadOnlyModeChanged", 0, "System")
			{
				bool constructed = false;
				try
				{
					_ServerGuid = initServerGuid;
					_DatabaseGuid = initDatabaseGuid;
					// The read-only flag is stored as given with no link to the two ids.
					_ReadOnlyModeActive = initReadOnlyModeActive;
					constructed = true;
				}
				finally
				{
					if (!constructed)
					{
						Dispose(true);
					}
				}
			}

			public Guid aServerGuid
			{
				get => _ServerGuid;
				set => _ServerGuid = value;
			}
			public Guid aDatabaseGuid
			{
				get => _DatabaseGuid;
				set => _DatabaseGuid = value;
			}
			public bool aReadOnlyModeActive
			{
				get => _ReadOnlyModeActive;
				set => _ReadOnlyModeActive = value;
			}
		}
	
		public partial class SelroLix_Action_DatabaseRecordingInfoChannel : ElleviaAction
		{
			/// <summary>
			/// The channel selects which media channel the figures refer to; the recording flags
			/// and rates below are the same set used by the ring and total actions.
			/// </summary>
			private ElleviaMediaChannelID _Channel;
			private bool _NoVideoRecording;
			private bool _NoAudioRecording;
			/// <summary>
			/// The three No...Recording flags are independent; nothing forces NoRecordingAtAll to
			/// agree with the video and audio flags, so true, false, false is kept as passed.
			/// </summary>
			private bool _NoRecordingAtAll;
			/// <summary>
			/// The rates are doubles with no range check, so negative or NaN values are stored
			/// unchanged.
			/// </summary>
			private double _VideoSamplesPerSecond;
			private double _VideoMBPerSecond;
			private double _AudioSamplesPerSecond;
			private double _AudioMBPerSecond;

			// Konstruktor
			public SelroLix_Action_DatabaseRecordingInfoChannel(ElleviaMediaChannelID initChannel, bool initNoVideoRecording, bool initNoAudioRecording, bool initNoRecordingAtAll, double initVideoSamplesPerSecond, double initVideoMBPerSecond, double initAudioSamplesPerSecond, double initAudioMBPerSecond) : base(SelroLixActionCode.ac_DatabaseRecordingInfoChannel, "DatabaseRecordingInfoChannel", 0, "System")
			{
				bool constructed = false;
				try
				{
					_Channel = initChannel;
					_NoVideoRecording = initNoVideoRecording;
					_NoAudioRecording = initNoAudioRecording;
					_NoRecordingAtAll = initNoRecordingAtAll;
					_VideoSamplesPerSecond = initVideoSamplesPerSecond;
					_VideoMBPerSecond = initVideoMBPerSecond;
					_AudioSamplesPerSecond = initAudioSamplesPerSecond;
					_AudioMBPerSecond = initAudioMBPerSecond;
					constructed = true;
				}
				finally
				{
					if (!constructed)
					{
						Dispose(true);
					}
				}
			}

			public ElleviaMediaChannelID aChannel
			{
				get => _Channel;
				set => _Channel = value;
			}
			public bool aNoVideoRecording
			{
				get => _NoVideoRecording;
				set => _NoVideoRecording = value;
			}
			public bool aNoAudioRecording
			{
				get => _NoAudioRecording;
				set => _NoAudioRecording = value;
			}
			public bool aNoRecordingAtAll
			{
				get => _NoRecordingAtAll;
				set => _NoRecordingAtAll = value;
			}
			public double aVideoSamplesPerSecond
			{
				get => _VideoSamplesPerSecond;
				set => _VideoSamplesPerSecond = value;
			}
			public double aVideoMBPerSecond
			{
				get => _VideoMBPerSecond;
				set => _VideoMBPerSecond = value;
			}
			public double aAudioSamplesPerSecond
			{
				get => _AudioSamplesPerSecond;
				set => _AudioSamplesPerSecond = value;
			}
			public double aAudioMBPerSecond
			{
				get => _AudioMBPerSecond;
				set => _AudioMBPerSecond = value;
			}
		}
	
		public partial class SelroLix_Action_DatabaseRecordingInfoRing : ElleviaAction
		{
			/// <summary>
			/// Holds the ring selector plus the same eight recording fields as the channel action,
			/// then adds capacity, oldest item and two optional estimates.
			/// </summary>
			private ElleviaPlcDatabaseRing _DatabaseRing;
			private bool _NoVideoRecording;
			private bool _NoAudioRecording;
			private bool _NoRecordingAtAll;
			private double _VideoSamplesPerSecond;
			private double _VideoMBPerSecond;
			private double _AudioSamplesPerSecond;
			private double _AudioMBPerSecond;
			/// <summary>
			/// No 0 to 100 range is enforced on this percentage; any double is stored as given.
			/// </summary>
			private double _WriteWaitTimesPercent;
			private long _RingCapacity;
			private DateTimeOffset _OldestItem;
			private double? _RecordingDepth;
			private long? _EstimatedRequiredCapacity;

			/// <summary>
			/// RecordingDepth and EstimatedRequiredCapacity can be null, while OldestItem is a
			/// required DateTimeOffset here; all values are stored without checks.
			/// </summary>
			public SelroLix_Action_DatabaseRecordingInfoRing(ElleviaPlcDatabaseRing initDatabaseRing, bool initNoVideoRecording, bool initNoAudioRecording, bool initNoRecordingAtAll, double initVideoSamplesPerSecond, double initVideoMBPerSecond, double initAudioSamplesPerSecond, double initAudioMBPerSecond, double initWriteWaitTimesPercent, long initRingCapacity, DateTimeOffset initOldestItem, double? initRecordingDepth, long? initEstimatedRequiredCapacity) : base(SelroLixActionCode.ac_DatabaseRecordingInfoRing, "DatabaseRecordingInfoRing", 0, "System")
			{
				bool constructed = false;
				try
				{
					_DatabaseRing = initDatabaseRing;
					_NoVideoRecording = initNoVideoRecording;
					_NoAudioRecording = initNoAudioRecording;
					_NoRecordingAtAll = initNoRecordingAtAll;
					_VideoSamplesPerSecond = initVideoSamplesPerSecond;
					_VideoMBPerSecond = initVideoMBPerSecond;
					_AudioSamplesPerSecond = initAudioSamplesPerSecond;
					_AudioMBPerSecond = initAudioMBPerSecond;
					_WriteWaitTimesPercent = initWriteWaitTimesPercent;
					// Capacity is a long, so values beyond the int range, for example
					// 5,000,000,000, are kept without overflow.
					_RingCapacity = initRingCapacity;
					_OldestItem = initOldestItem;
					_RecordingDepth = initRecordingDepth;
					_EstimatedRequiredCapacity = initEstimatedRequiredCapacity;
					constructed = true;
				}
				finally
				{
					if (!constructed)
					{
						Dispose(true);
					}
				}
			}

			public ElleviaPlcDatabaseRing aDatabaseRing
			{
				get => _DatabaseRing;
				set => _DatabaseRing = value;
			}
			public bool aNoVideoRecording
			{
				get => _NoVideoRecording;
				set => _NoVideoRecording = value;
			}
			public bool aNoAudioRecording
			{
				get => _NoAudioRecording;
				set => _NoAudioRecording = value;
			}
			public bool aNoRecordingAtAll
			{
				get => _NoRecordingAtAll;
				set => _NoRecordingAtAll = value;
			}
			public double aVideoSamplesPerSecond
			{
				get => _VideoSamplesPerSecond;
				set => _VideoSamplesPerSecond = value;
			}
			public double aVideoMBPerSecond
			{
				get => _VideoMBPerSecond;
				set => _VideoMBPerSecond = value;
			}
			public double aAudioSamplesPerSecond
			{
				get => _AudioSamplesPerSecond;
				set => _AudioSamplesPerSecond = value;
			}
			public double aAudioMBPerSecond
			{
				get => _AudioMBPerSecond;
				set => _AudioMBPerSecond = value;
			}
			public double aWriteWaitTimesPercent
			{
				get => _WriteWaitTimesPercent;
				set => _WriteWaitTimesPercent = value;
			}
			public long aRingCapacity
			{
				get => _RingCapacity;
				set => _RingCapacity = value;
			}
			public DateTimeOffset aOldestItem
			{
				get => _OldestItem;
				set => _OldestItem = value;
			}
			public double? aRecordingDepth
			{
				get => _RecordingDepth;
				set => _RecordingDepth = value;
			}
			public long? aEstimatedRequiredCapacity
			{
				get => _EstimatedRequiredCapacity;
				set => _EstimatedRequiredCapacity = value;
			}
		}
	
		public partial class SelroLix_Action_DatabaseRecordingInfoTotal : ElleviaAction
		{
			/// <summary>
			/// Carries the ring action's recording fields without a ring selector, and adds total,
			/// free and allocated capacity plus five nullable summary values.
			/// </summary>
			private bool _NoVideoRecording;
			private bool _NoAudioRecording;
			private bool _NoRecordingAtAll;
			private double _VideoSamplesPerSecond;
			private double _VideoMBPerSecond;
			private double _AudioSamplesPerSecond;
			private double _AudioMBPerSecond;
			private double _WriteWaitTimesPercent;
			private long _TotalCapacity;
			private long _FreeCapacity;
			private long _AllocatedCapacity;
			private DateTimeOffset? _OldestItem;
			private double? _RecordingDepth;
			private long? _EstimatedRequiredCapacity;
			/// <summary>
			/// This factor and _RequiredCapacityAvailable are both nullable, so null stays distinct
			/// from 0 or false; the class never derives either from the other or from
			/// _EstimatedRequiredCapacity.
			/// </summary>
			private double? _RequiredCapacityFactor;
			private bool? _RequiredCapacityAvailable;

			/// <summary>
			/// Unlike the ring action, OldestItem can be null here as well. Total, free and
			/// allocated capacity are stored independently, so no sum between them is enforced.
			/// </summary>
			public SelroLix_Action_DatabaseRecordingInfoTotal(bool initNoVideoRecording, bool initNoAudioRecording, bool initNoRecordingAtAll, double initVideoSamplesPerSecond, double initVideoMBPerSecond, double initAudioSamplesPerSecond, double initAudioMBPerSecond, double initWriteWaitTimesPercent, long initTotalCapacity, long initFreeCapacity, long initAllocatedCapacity, DateTimeOffset? initOldestItem, double? initRecordingDepth, long? initEstimatedRequiredCapacity, double? initRequiredCapacityFactor, bool? initRequiredCapacityAvailable) : base(SelroLixActionCode.ac_DatabaseRecordingInfoTotal, "DatabaseRecordingInfoTotal", 0, "System")
			{
				bool constructed = false;
				try
				{
					_NoVideoRecording = initNoVideoRecording;
					_NoAudioRecording = initNoAudioRecording;
					_NoRecordingAtAll = initNoRecordingAtAll;
					_VideoSamplesPerSecond = initVideoSamplesPerSecond;
					_VideoMBPerSecond = initVideoMBPerSecond;
					_AudioSamplesPerSecond = initAudioSamplesPerSecond;
					_AudioMBPerSecond = initAudioMBPerSecond;
					_WriteWaitTimesPercent = initWriteWaitTimesPercent;
					_TotalCapacity = initTotalCapacity;
					_FreeCapacity = initFreeCapacity;
					_AllocatedCapacity = initAllocatedCapacity;
					// A null OldestItem is stored as null, not converted to a default date.
					_OldestItem = initOldestItem;
					_RecordingDepth = initRecordingDepth;
					_EstimatedRequiredCapacity = initEstimatedRequiredCapacity;
					_RequiredCapacityFactor = initRequiredCapacityFactor;
					_RequiredCapacityAvailable = initRequiredCapacityAvailable;
					constructed = true;
				}
				finally
				{
					if (!constructed)
					{
						Dispose(true);
					}
				}
			}

			public bool aNoVideoRecording
			{
				get => _NoVideoRecording;
				set => _NoVideoRecording = value;
			}
			public bool aNoAudioRecording
			{
				get => _NoAudioRecording;
				set => _NoAudioRecording = value;
			}
			public bool aNoRecordingAtAll
			{
				get => _NoRecordingAtAll;
				set => _NoRecordingAtAll = value;
			}
			public double aVideoSamplesPerSecond
			{
				get => _VideoSamplesPerSecond;
				set => _VideoSamplesPerSecond = value;
			}
			public double aVideoMBPerSecond
			{
				get => _VideoMBPerSecond;
				set => _VideoMBPerSecond = value;
			}
			public double aAudioSamplesPerSecond
			{
				get => _AudioSamplesPerSecond;
				set => _AudioSamplesPerSecond = value;
			}
			public double aAudioMBPerSecond
			{
				get => _AudioMBPerSecond;
				set => _AudioMBPerSecond = value;
			}
			public double aWriteWaitTimesPercent
			{
				get => _WriteWaitTimesPercent;
				set => _WriteWaitTimesPercent = value;
			}
			public long aTotalCapacity
			{
				get => _TotalCapacity;
				set => _TotalCapacity = value;
			}
			public long aFreeCapacity
			{
				get => _FreeCapacity;
				set => _FreeCapacity = value;
			}
			public long aAllocatedCapacity
			{
				get => _AllocatedCapacity;
				set => _AllocatedCapacity = value;
			}
			public DateTimeOffset? aOldestItem
			{
				get => _OldestItem;
				set => _OldestItem = value;
			}
			public double? aRecordingDepth
			{
				get => _RecordingDepth;
				set => _RecordingDepth = value;
			}
			public long? aEstimatedRequiredCapacity
			{
				get => _EstimatedRequiredCapacity;
				set => _EstimatedRequiredCapacity = value;
			}
			public double? aRequiredCapacityFactor
			{
				get => _RequiredCapacityFactor;
				set => _RequiredCapacityFactor = value;
			}
			/// <summary>
			/// bool? gives three states: true, false, and null for a value that was not supplied.
			/// </summary>
			public bool? aRequiredCapacityAvailable
			{
				get => _RequiredCapacityAvailable;
				set => _RequiredCapacityAvailable = value;
			}
		}
	
		public partial class SelroLix_Action_DatabaseStarted : ElleviaAction
		{
			/// <summary>
			/// Status and total size are stored as given; the class does not check them against
			/// each other.
			/// </summary>
			private ElleviaPlcDatabaseStatus _Status;
			private long _TotalSize;

			// Constructor
			public SelroLix_Action_DatabaseStarted(ElleviaPlcDatabaseStatus initStatus, long initTotalSize) : base(SelroLixActionCode.ac_DatabaseStarted, "DatabaseStarted", 0, "System")
			{
				bool constructed = false;
				try
				{
					_Status = initStatus;
					_TotalSize = initTotalSize;
					constructed = true;
				}
				finally
				{
					if (!constructed)
					{
						Dispose(true);
					}
				}
			}

			public ElleviaPlcDatabaseStatus aStatus
			{
				get => _Status;
				set => _Status = value;
			}
			/// <summary>
			/// TotalSize is a long with no sign check, so a negative size is kept as passed.
			/// </summary>
			public long aTotalSize
			{
				get => _TotalSize;
				set => _TotalSize = value;
			}
		}
	
		public partial class SelroLix_Action_EventRecordingChanged : ElleviaAction
		{
			/// <summary>
			/// The event id and type id pair is the same pair of fields held by EventStartedEx and
			/// EventStopped.
			/// </summary>
			private long _EventID;
			private ElleviaEventTypeID _TypeID;

			// Constructor
			public SelroLix_Action_EventRecordingChanged(long initEventID, ElleviaEventTypeID initTypeID) : base(SelroLixActionCode.ac_EventRecordingChanged, "EventRecordingChanged", 0, "System")
			{
				bool constructed = false;
				try
				{
					// Both values are copied as given; the id is not looked up and the type is not
					// validated.
					_EventID = initEventID;
					_TypeID = initTypeID;
					constructed = true;
				}
				finally
				{
					if (!constructed)
					{
						Dispose(true);
					}
				}
			}

			public long aEventID
			{
				get => _EventID;
				set => _EventID = value;
			}
			public ElleviaEventTypeID aTypeID
			{
				get => _TypeID;
				set => _TypeID = value;
			}
		}
	
		public partial class SelroLix_Action_EventStartedEx : ElleviaAction
		{
			/// <summary>
			/// Although the class name ends in Ex, its base call passes ac_EventStarted and the
			/// name EventStarted, so ActionCode and ActionName report EventStarted for this class.
			/// </summary>
			private long _EventID;
			private ElleviaEventTypeID _TypeID;
			private long? _ForeignKey;

			// Constructor
			public SelroLix_Action_EventStartedEx(long initEventID, ElleviaEventTypeID initTypeID, long? initForeignKey) : base(SelroLixActionCode.ac_EventStarted, "EventStarted", 0, "System")
			{
				bool constructed = false;
				try
				{
					_EventID = initEventID;
					_TypeID = initTypeID;
					// Null means the event has no foreign key; the value is stored without checks.
					_ForeignKey = initForeignKey;
					constructed = true;
				}
				finally
				{
					if (!constructed)
					{
						Dispose(true);
					}
				}
			}

			public long aEventID
			{
				get => _EventID;
				set => _EventID = value;
			}
			public ElleviaEventTypeID aTypeID
			{
				get => _TypeID;
				set => _TypeID = value;
			}
			/// <summary>
			/// Reading aForeignKey returns null when no key was given, so callers need to check
			/// HasValue before reading Value.
			/// </summary>
			public long? aForeignKey
			{
				get => _ForeignKey;
				set => _ForeignKey = value;
			}
		}
	
		public partial class SelroLix_Action_EventStopped : ElleviaAction
		{
			/// <summary>
			/// Same fields and constructor pattern as EventRecordingChanged; only the action code
			/// and name passed to the base differ.
			/// </summary>
			private long _EventID;
			private ElleviaEventTypeID _TypeID;

			// Constructor
			public SelroLix_Action_EventStopped(long initEventID, ElleviaEventTypeID initTypeID) : base(SelroLixActionCode.ac_EventStopped, "EventStopped", 0, "System")
			{
				bool constructed = false;
				try
				{
					// As in the other event actions, the id and type id are stored unchecked, and
					// constructed is set only after both are in place.
					_EventID = initEventID;
					_TypeID = initTypeID;
					constructed = true;
				}
				finally
				{
					if (!constructed)
					{
						Dispose(true);
					}
				}
			}

			public long aEventID
			{
				get => _EventID;
				set => _EventID = value;
			}
			public ElleviaEventTypeID aTypeID
			{
				get => _TypeID;
				set => _TypeID = value;
			}
		}
	}
}
