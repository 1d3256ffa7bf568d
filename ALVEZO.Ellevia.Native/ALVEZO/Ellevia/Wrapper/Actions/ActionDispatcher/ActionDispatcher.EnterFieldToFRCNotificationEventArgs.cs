/*
 * Defines event-argument classes that each take a snapshot of one action object. The public
 * constructor of each class reads every property of the matching SelroLix_Action_* instance and
 * stores it in a private backing field behind a public get/set property. Data flows one way, from
 * the action into the args object, and only at construction; nothing here writes back to the
 * action or raises an event. Each class also has a private parameterless constructor, so outside
 * code can only build one from an action. No values are checked on the way, so null strings, null
 * arrays, null nullables and out-of-range numbers pass through unchanged.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;
using ALVEZO.Ellevia.Wrapper.Actions.BackupActions;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;
using ALVEZO.Ellevia.Wrapper.Actions.POSActions;
using ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Carries the four values of an enter-field action: channel, VCA type, trigger name and object
	/// info. FollowRouteEventArgs below has the same four members with the same types, so code that
	/// reads one can read the other the same way.
	/// </summary>
	public class SelroLix_Action_EnterFieldEventArgs : EventArgs
	{
		/// <summary>
		/// Reads each property of initAction once. A null initAction throws NullReferenceException
		/// at the first read, before any field is set. Each setter only stores its value, so the
		/// order of the four assignments does not change the result.
		/// </summary>
		public SelroLix_Action_EnterFieldEventArgs(SelroLix_Action_EnterField initAction)
			: base()
		{
			this.aChannel = initAction.aChannel;
			this.aType = initAction.aType;
			this.aTriggerName = initAction.aTriggerName;
			this.aObjectInfo = initAction.aObjectInfo;

			// Passing this to GC.KeepAlive keeps the new object reachable up to the end of the
			// copy; the call reads and changes nothing. The same call closes most constructors in
			// this file.
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Private and empty, so code outside the class cannot create an instance without a source
		/// action. An instance made through it would hold only default values, such as null strings
		/// and default(GngMediaChannelID).
		/// </summary>
		private SelroLix_Action_EnterFieldEventArgs() : base()
		{
		}

		/// <summary>
		/// Backing field for aChannel. The property below reads and writes it directly with no
		/// validation, so a handler may replace the value while the source action keeps its own.
		/// </summary>
		private GngMediaChannelID _aChannel;
		public GngMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
        private GngVCAType _aType;
		public GngVCAType aType
		{
			get { return _aType; }
			set { _aType = value; }
		}
        /// <summary>
        /// Holds whatever string reference the action supplied, null or empty included; nothing in
        /// this class checks it.
        /// </summary>
        private string _aTriggerName;
		public string aTriggerName
		{
			get { return _aTriggerName; }
			set { _aTriggerName = value; }
		}
        private string _aObjectInfo;
		public string aObjectInfo
		{
			get { return _aObjectInfo; }
			set { _aObjectInfo = value; }
		}
	}

	/// <summary>
	/// Snapshot of a backup-done action. Its first seven members match those of the other four
	/// backup args types in this file. It adds aStopTime and aOperationErrorCode and has no
	/// per-file members.
	/// </summary>
	public class SelroLix_Action_EventBackupDoneEventArgs : EventArgs
	{
		/// <summary>
		/// Copies nine values in one pass. As in the other constructors, a null initAction fails on
		/// the first read and leaves the object unfinished.
		/// </summary>
		public SelroLix_Action_EventBackupDoneEventArgs(SelroLix_Action_EventBackupDone initAction)
			: base()
		{
			this.aJobID = initAction.aJobID;
			this.aEventTypeID = initAction.aEventTypeID;
			this.aEventID = initAction.aEventID;
			this.aDestination = initAction.aDestination;
			this.aFileSizeLimit = initAction.aFileSizeLimit;
			this.aBandWidthLimit = initAction.aBandWidthLimit;
			this.aStartTime = initAction.aStartTime;
			this.aStopTime = initAction.aStopTime;
			this.aOperationErrorCode = initAction.aOperationErrorCode;

			GC.KeepAlive(this);
		}

		private SelroLix_Action_EventBackupDoneEventArgs() : base()
		{
		}

		/// <summary>
		/// System.Guid is a value type, so this field holds its own copy of the identifier.
		/// Assigning a new value to the action's property afterwards does not reach it.
		/// </summary>
		private System.Guid _aJobID;
		public System.Guid aJobID
		{
			get { return _aJobID; }
			set { _aJobID = value; }
		}
        private GngEventTypeID _aEventTypeID;
		public GngEventTypeID aEventTypeID
		{
			get { return _aEventTypeID; }
			set { _aEventTypeID = value; }
		}
        private long _aEventID;
		public long aEventID
		{
			get { return _aEventID; }
			set { _aEventID = value; }
		}
        /// <summary>
        /// Same GngResourceID type is used for aDestination in all five backup args classes here.
        /// </summary>
        private GngResourceID _aDestination;
		public GngResourceID aDestination
		{
			get { return _aDestination; }
			set { _aDestination = value; }
		}
        private long _aFileSizeLimit;
		public long aFileSizeLimit
		{
			get { return _aFileSizeLimit; }
			set { _aFileSizeLimit = value; }
		}
        private long _aBandWidthLimit;
		public long aBandWidthLimit
		{
			get { return _aBandWidthLimit; }
			set { _aBandWidthLimit = value; }
		}
        /// <summary>
        /// DateTimeOffset is a value type carrying its own offset, so the stored time keeps the
        /// offset the action had.
        /// </summary>
        private System.DateTimeOffset _aStartTime;
		public System.DateTimeOffset aStartTime
		{
			get { return _aStartTime; }
			set { _aStartTime = value; }
		}
        private System.DateTimeOffset _aStopTime;
		public System.DateTimeOffset aStopTime
		{
			get { return _aStopTime; }
			set { _aStopTime = value; }
		}
        /// <summary>
        /// A null from the action stays null here, and a value such as 5 stays 5. HasValue tells a
        /// handler which case it received.
        /// </summary>
        private System.Nullable<int> _aOperationErrorCode;
		public System.Nullable<int> aOperationErrorCode
		{
			get { return _aOperationErrorCode; }
			set { _aOperationErrorCode = value; }
		}
	}

	/// <summary>
	/// Snapshot of a backup-file-done action: the seven shared backup values plus aFileIndex,
	/// aFileName and aFileSize. EventBackupFileProgressEventArgs has the same ten members with the
	/// same types.
	/// </summary>
	public class SelroLix_Action_EventBackupFileDoneEventArgs : EventArgs
	{
		/// <summary>
		/// Copies ten values; the file-specific ones come last, after the seven shared backup
		/// values.
		/// </summary>
		public SelroLix_Action_EventBackupFileDoneEventArgs(SelroLix_Action_EventBackupFileDone initAction)
			: base()
		{
			this.aJobID = initAction.aJobID;
			this.aEventTypeID = initAction.aEventTypeID;
			this.aEventID = initAction.aEventID;
			this.aDestination = initAction.aDestination;
			this.aFileSizeLimit = initAction.aFileSizeLimit;
			this.aBandWidthLimit = initAction.aBandWidthLimit;
			this.aStartTime = initAction.aStartTime;
			this.aFileIndex = initAction.aFileIndex;
			this.aFileName = initAction.aFileName;
			this.aFileSize = initAction.aFileSize;

			GC.KeepAlive(this);
		}

		private SelroLix_Action_EventBackupFileDoneEventArgs() : base()
		{
		}

		private System.Guid _aJobID;
		public System.Guid aJobID
		{
			get { return _aJobID; }
			set { _aJobID = value; }
		}
        private GngEventTypeID _aEventTypeID;
		public GngEventTypeID aEventTypeID
		{
			get { return _aEventTypeID; }
			set { _aEventTypeID = value; }
		}
        private long _aEventID;
		public long aEventID
		{
			get { return _aEventID; }
			set { _aEventID = value; }
		}
        private GngResourceID _aDestination;
		public GngResourceID aDestination
		{
			get { return _aDestination; }
			set { _aDestination = value; }
		}
        private long _aFileSizeLimit;
		public long aFileSizeLimit
		{
			get { return _aFileSizeLimit; }
			set { _aFileSizeLimit = value; }
		}
        private long _aBandWidthLimit;
		public long aBandWidthLimit
		{
			get { return _aBandWidthLimit; }
			set { _aBandWidthLimit = value; }
		}
        private System.DateTimeOffset _aStartTime;
		public System.DateTimeOffset aStartTime
		{
			get { return _aStartTime; }
			set { _aStartTime = value; }
		}
        /// <summary>
        /// Copied with no range check, so a negative index from the action passes through as is.
        /// </summary>
        private int _aFileIndex;
		public int aFileIndex
		{
			get { return _aFileIndex; }
			set { _aFileIndex = value; }
		}
        /// <summary>
        /// Stores the action's string reference; a null name stays null.
        /// </summary>
        private string _aFileName;
		public string aFileName
		{
			get { return _aFileName; }
			set { _aFileName = value; }
		}
        /// <summary>
        /// The long is copied unchanged; nothing relates it to aFileSizeLimit in this class.
        /// </summary>
        private long _aFileSize;
		public long aFileSize
		{
			get { return _aFileSize; }
			set { _aFileSize = value; }
		}
	}

	/// <summary>
	/// Snapshot of a backup-file-progress action, with the same ten members and types as the
	/// file-done args above.
	/// </summary>
	public class SelroLix_Action_EventBackupFileProgressEventArgs : EventArgs
	{
		/// <summary>
		/// Same copy sequence as the file-done constructor: seven shared backup values, then index,
		/// name and size.
		/// </summary>
		public SelroLix_Action_EventBackupFileProgressEventArgs(SelroLix_Action_EventBackupFileProgress initAction)
			: base()
		{
			this.aJobID = initAction.aJobID;
			this.aEventTypeID = initAction.aEventTypeID;
			this.aEventID = initAction.aEventID;
			this.aDestination = initAction.aDestination;
			this.aFileSizeLimit = initAction.aFileSizeLimit;
			this.aBandWidthLimit = initAction.aBandWidthLimit;
			this.aStartTime = initAction.aStartTime;
			this.aFileIndex = initAction.aFileIndex;
			this.aFileName = initAction.aFileName;
			this.aFileSize = initAction.aFileSize;

			GC.KeepAlive(this);
		}

		private SelroLix_Action_EventBackupFileProgressEventArgs() : base()
		{
		}

		private System.Guid _aJobID;
		public System.Guid aJobID
		{
			get { return _aJobID; }
			set { _aJobID = value; }
		}
        private GngEventTypeID _aEventTypeID;
		public GngEventTypeID aEventTypeID
		{
			get { return _aEventTypeID; }
			set { _aEventTypeID = value; }
		}
        private long _aEventID;
		public long aEventID
		{
			get { return _aEventID; }
			set { _aEventID = value; }
		}
        private GngResourceID _aDestination;
		public GngResourceID aDestination
		{
			get { return _aDestination; }
			set { _aDestination = value; }
		}
        private long _aFileSizeLimit;
		public long aFileSizeLimit
		{
			get { return _aFileSizeLimit; }
			set { _aFileSizeLimit = value; }
		}
        private long _aBandWidthLimit;
		public long aBandWidthLimit
		{
			get { return _aBandWidthLimit; }
			set { _aBandWidthLimit = value; }
		}
        private System.DateTimeOffset _aStartTime;
		public System.DateTimeOffset aStartTime
		{
			get { return _aStartTime; }
			set { _aStartTime = value; }
		}
        private int _aFileIndex;
		public int aFileIndex
		{
			get { return _aFileIndex; }
			set { _aFileIndex = value; }
		}
        private string _aFileName;
		public string aFileName
		{
			get { return _aFileName; }
			set { _aFileName = value; }
		}
        /// <summary>
        /// Copied as is; no comparison with aFileSizeLimit or any earlier value happens here.
        /// </summary>
        private long _aFileSize;
		public long aFileSize
		{
			get { return _aFileSize; }
			set { _aFileSize = value; }
		}
	}

	/// <summary>
	/// Snapshot of a backup-file-started action: the seven shared backup values plus aFileIndex and
	/// aFileName. Unlike the progress and done args, it has no aFileSize member.
	/// </summary>
	public class SelroLix_Action_EventBackupFileStartedEventArgs : EventArgs
	{
		/// <summary>
		/// Copies nine values. A null initAction fails on the first read, as elsewhere.
		/// </summary>
		public SelroLix_Action_EventBackupFileStartedEventArgs(SelroLix_Action_EventBackupFileStarted initAction)
			: base()
		{
			this.aJobID = initAction.aJobID;
			this.aEventTypeID = initAction.aEventTypeID;
			this.aEventID = initAction.aEventID;
			this.aDestination = initAction.aDestination;
			this.aFileSizeLimit = initAction.aFileSizeLimit;
			this.aBandWidthLimit = initAction.aBandWidthLimit;
			this.aStartTime = initAction.aStartTime;
			this.aFileIndex = initAction.aFileIndex;
			this.aFileName = initAction.aFileName;

			GC.KeepAlive(this);
		}

		private SelroLix_Action_EventBackupFileStartedEventArgs() : base()
		{
		}

		private System.Guid _aJobID;
		public System.Guid aJobID
		{
			get { return _aJobID; }
			set { _aJobID = value; }
		}
        private GngEventTypeID _aEventTypeID;
		public GngEventTypeID aEventTypeID
		{
			get { return _aEventTypeID; }
			set { _aEventTypeID = value; }
		}
        private long _aEventID;
		public long aEventID
		{
			get { return _aEventID; }
			set { _aEventID = value; }
		}
        private GngResourceID _aDestination;
		public GngResourceID aDestination
		{
			get { return _aDestination; }
			set { _aDestination = value; }
		}
        private long _aFileSizeLimit;
		public long aFileSizeLimit
		{
			get { return _aFileSizeLimit; }
			set { _aFileSizeLimit = value; }
		}
        private long _aBandWidthLimit;
		public long aBandWidthLimit
		{
			get { return _aBandWidthLimit; }
			set { _aBandWidthLimit = value; }
		}
        private System.DateTimeOffset _aStartTime;
		public System.DateTimeOffset aStartTime
		{
			get { return _aStartTime; }
			set { _aStartTime = value; }
		}
        private int _aFileIndex;
		public int aFileIndex
		{
			get { return _aFileIndex; }
			set { _aFileIndex = value; }
		}
        private string _aFileName;
		public string aFileName
		{
			get { return _aFileName; }
			set { _aFileName = value; }
		}
	}

	/// <summary>
	/// Snapshot of a backup-started action holding only the seven backup values that all five
	/// backup args types share.
	/// </summary>
	public class SelroLix_Action_EventBackupStartedEventArgs : EventArgs
	{
		/// <summary>
		/// Copies the seven shared backup values and nothing else.
		/// </summary>
		public SelroLix_Action_EventBackupStartedEventArgs(SelroLix_Action_EventBackupStarted initAction)
			: base()
		{
			this.aJobID = initAction.aJobID;
			this.aEventTypeID = initAction.aEventTypeID;
			this.aEventID = initAction.aEventID;
			this.aDestination = initAction.aDestination;
			this.aFileSizeLimit = initAction.aFileSizeLimit;
			this.aBandWidthLimit = initAction.aBandWidthLimit;
			this.aStartTime = initAction.aStartTime;

			GC.KeepAlive(this);
		}

		private SelroLix_Action_EventBackupStartedEventArgs() : base()
		{
		}

		private System.Guid _aJobID;
		public System.Guid aJobID
		{
			get { return _aJobID; }
			set { _aJobID = value; }
		}
        private GngEventTypeID _aEventTypeID;
		public GngEventTypeID aEventTypeID
		{
			get { return _aEventTypeID; }
			set { _aEventTypeID = value; }
		}
        private long _aEventID;
		public long aEventID
		{
			get { return _aEventID; }
			set { _aEventID = value; }
		}
        private GngResourceID _aDestination;
		public GngResourceID aDestination
		{
			get { return _aDestination; }
			set { _aDestination = value; }
		}
        private long _aFileSizeLimit;
		public long aFileSizeLimit
		{
			get { return _aFileSizeLimit; }
			set { _aFileSizeLimit = value; }
		}
        private long _aBandWidthLimit;
		public long aBandWidthLimit
		{
			get { return _aBandWidthLimit; }
			set { _aBandWidthLimit = value; }
		}
        private System.DateTimeOffset _aStartTime;
		public System.DateTimeOffset aStartTime
		{
			get { return _aStartTime; }
			set { _aStartTime = value; }
		}
	}

	/// <summary>
	/// Snapshot of an event-recording-changed action. EventStoppedEventArgs has the same two
	/// members, and EventStartedExEventArgs adds aForeignKey to them.
	/// </summary>
	public class SelroLix_Action_EventRecordingChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Copies the event number and its type; each setter only stores, so order does not matter.
		/// </summary>
		public SelroLix_Action_EventRecordingChangedEventArgs(SelroLix_Action_EventRecordingChanged initAction)
			: base()
		{
			this.aEventID = initAction.aEventID;
			this.aTypeID = initAction.aTypeID;

			GC.KeepAlive(this);
		}

		private SelroLix_Action_EventRecordingChangedEventArgs() : base()
		{
		}

		private long _aEventID;
		public long aEventID
		{
			get { return _aEventID; }
			set { _aEventID = value; }
		}
        /// <summary>
        /// GngEventTypeID is the same type held by aEventTypeID in the backup args classes above.
        /// </summary>
        private GngEventTypeID _aTypeID;
		public GngEventTypeID aTypeID
		{
			get { return _aTypeID; }
			set { _aTypeID = value; }
		}
	}

	/// <summary>
	/// Snapshot of an extended event-started action: event number, event type and an optional
	/// foreign key.
	/// </summary>
	public class SelroLix_Action_EventStartedExEventArgs : EventArgs
	{
		public SelroLix_Action_EventStartedExEventArgs(SelroLix_Action_EventStartedEx initAction)
			: base()
		{
			this.aEventID = initAction.aEventID;
			this.aTypeID = initAction.aTypeID;
			// The local only holds the nullable value between read and store. It has the same type
			// as the property, so no conversion takes place and null stays null.
			System.Nullable<long> tempVar = initAction.aForeignKey;
			this.aForeignKey = tempVar;

			GC.KeepAlive(this);
		}

		private SelroLix_Action_EventStartedExEventArgs() : base()
		{
		}

		private long _aEventID;
		public long aEventID
		{
			get { return _aEventID; }
			set { _aEventID = value; }
		}
        private GngEventTypeID _aTypeID;
		public GngEventTypeID aTypeID
		{
			get { return _aTypeID; }
			set { _aTypeID = value; }
		}
        /// <summary>
        /// Nullable long: a foreign key of 12 stays 12 and a missing one stays null.
        /// </summary>
        private System.Nullable<long> _aForeignKey;
		public System.Nullable<long> aForeignKey
		{
			get { return _aForeignKey; }
			set { _aForeignKey = value; }
		}
	}

	/// <summary>
	/// Snapshot of an event-stopped action, with the same two members as
	/// EventRecordingChangedEventArgs.
	/// </summary>
	public class SelroLix_Action_EventStoppedEventArgs : EventArgs
	{
		/// <summary>
		/// Copies the event number and type, then keeps the object reachable as the other
		/// constructors do.
		/// </summary>
		public SelroLix_Action_EventStoppedEventArgs(SelroLix_Action_EventStopped initAction)
			: base()
		{
			this.aEventID = initAction.aEventID;
			this.aTypeID = initAction.aTypeID;

			GC.KeepAlive(this);
		}

		private SelroLix_Action_EventStoppedEventArgs() : base()
		{
		}

		private long _aEventID;
		public long aEventID
		{
			get { return _aEventID; }
			set { _aEventID = value; }
		}
        private GngEventTypeID _aTypeID;
		public GngEventTypeID aTypeID
		{
			get { return _aTypeID; }
			set { _aTypeID = value; }
		}
	}

	/// <summary>
	/// Snapshot of an export-finished action: export identifier and success value. This constructor
	/// ends without a GC.KeepAlive call; its copying works like the others.
	/// </summary>
	public class SelroLix_Action_ExportFinishedEventArgs : EventArgs
	{
		/// <summary>
		/// Reads the two values once each. A null initAction throws on the first read.
		/// </summary>
		public SelroLix_Action_ExportFinishedEventArgs(SelroLix_Action_ExportFinished initAction)
			: base()
		{
			this.aExportID = initAction.aExportID;
			this.aSuccess = initAction.aSuccess;
		}

		private SelroLix_Action_ExportFinishedEventArgs() : base()
		{
		}

		/// <summary>
		/// Has the same Guid type as aExportID in ExportProgressEventArgs, so the two can be
		/// compared with ==.
		/// </summary>
		private System.Guid _aExportID;
		public System.Guid aExportID
		{
			get { return _aExportID; }
			set { _aExportID = value; }
		}
        /// <summary>
        /// GngPlcExportSuccess is copied as given; no mapping or interpretation is done here.
        /// </summary>
        private GngPlcExportSuccess _aSuccess;
		public GngPlcExportSuccess aSuccess
		{
			get { return _aSuccess; }
			set { _aSuccess = value; }
		}
	}

	/// <summary>
	/// Snapshot of an export-progress action: export identifier and an integer progress value.
	/// </summary>
	public class SelroLix_Action_ExportProgressEventArgs : EventArgs
	{
		/// <summary>
		/// Copies the two values. Like the export-finished constructor, it makes no GC.KeepAlive
		/// call.
		/// </summary>
		public SelroLix_Action_ExportProgressEventArgs(SelroLix_Action_ExportProgress initAction)
			: base()
		{
			this.aExportID = initAction.aExportID;
			this.aProgress = initAction.aProgress;
		}

		private SelroLix_Action_ExportProgressEventArgs() : base()
		{
		}

		private System.Guid _aExportID;
		public System.Guid aExportID
		{
			get { return _aExportID; }
			set { _aExportID = value; }
		}
        /// <summary>
        /// Copied unchanged with no range check. An action progress of 40 gives 40 here, and values
        /// outside any expected range pass through as well.
        /// </summary>
        private int _aProgress;
		public int aProgress
		{
			get { return _aProgress; }
			set { _aProgress = value; }
		}
	}

	/// <summary>
	/// Snapshot of a face-recognition enrollment action: group, channel, time and face rectangle.
	/// </summary>
	public class SelroLix_Action_FaceRecEnrollmentEventArgs : EventArgs
	{
		/// <summary>
		/// Copies four values; a null group string is stored as null.
		/// </summary>
		public SelroLix_Action_FaceRecEnrollmentEventArgs(SelroLix_Action_FaceRecEnrollment initAction)
			: base()
		{
			this.aGroup = initAction.aGroup;
			this.aChannel = initAction.aChannel;
			this.aTime = initAction.aTime;
			this.aFaceRect = initAction.aFaceRect;

			GC.KeepAlive(this);
		}

		private SelroLix_Action_FaceRecEnrollmentEventArgs() : base()
		{
		}

		private string _aGroup;
		public string aGroup
		{
			get { return _aGroup; }
			set { _aGroup = value; }
		}
        private GngMediaChannelID _aChannel;
		public GngMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
        private System.DateTimeOffset _aTime;
		public System.DateTimeOffset aTime
		{
			get { return _aTime; }
			set { _aTime = value; }
		}
        /// <summary>
        /// GngRect is stored as the action's property returned it; no bounds check against the
        /// channel's image is done.
        /// </summary>
        private GngRect _aFaceRect;
		public GngRect aFaceRect
		{
			get { return _aFaceRect; }
			set { _aFaceRect = value; }
		}
	}

	/// <summary>
	/// Largest snapshot in this file, with 22 members copied from a face-recognition event action.
	/// It covers identity strings, scores, flags, external event fields and a result data array.
	/// </summary>
	public class SelroLix_Action_FaceRecEventEventArgs : EventArgs
	{
		/// <summary>
		/// Copies all 22 values in declaration order. Each setter only stores its value, so a later
		/// assignment never depends on an earlier one.
		/// </summary>
		public SelroLix_Action_FaceRecEventEventArgs(SelroLix_Action_FaceRecEvent initAction)
			: base()
		{
			this.aName = initAction.aName;
			this.aGroup = initAction.aGroup;
			this.aChannel = initAction.aChannel;
			this.aPersonID = initAction.aPersonID;
			this.aExternalID = initAction.aExternalID;
			this.aConfidence = initAction.aConfidence;
			this.aGender = initAction.aGender;
			this.aAge = initAction.aAge;
			this.aIDClass = initAction.aIDClass;
			this.aTime = initAction.aTime;
			this.aInfo = initAction.aInfo;
			this.aSite = initAction.aSite;
			this.aSentiment = initAction.aSentiment;
			this.aLiveness = initAction.aLiveness;
			// tempVar, tempVar2 and tempVar3 each pass a bool through a local of the same type;
			// the stored value is identical to the action's.
			bool tempVar = initAction.aLivenessConfirmed;
			this.aLivenessConfirmed = tempVar;
			bool tempVar2 = initAction.aSmile;
			this.aSmile = tempVar2;
			bool tempVar3 = initAction.aMask;
			this.aMask = tempVar3;
			this.aDirection = initAction.aDirection;
			this.aTagID = initAction.aTagID;
			this.aExternalEventID = initAction.aExternalEventID;
			this.aExternalEventType = initAction.aExternalEventType;
			// Stores the array reference that the action's property returns; no copy is made here.
			// Element changes made through one reference are visible through any other reference
			// to the same array, and a null array stays null.
			this.aResultDataSet = initAction.aResultDataSet;

			GC.KeepAlive(this);
		}

		private SelroLix_Action_FaceRecEventEventArgs() : base()
		{
		}

		private string _aName;
		public string aName
		{
			get { return _aName; }
			set { _aName = value; }
		}
        private string _aGroup;
		public string aGroup
		{
			get { return _aGroup; }
			set { _aGroup = value; }
		}
        private GngMediaChannelID _aChannel;
		public GngMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
        private string _aPersonID;
		public string aPersonID
		{
			get { return _aPersonID; }
			set { _aPersonID = value; }
		}
        private string _aExternalID;
		public string aExternalID
		{
			get { return _aExternalID; }
			set { _aExternalID = value; }
		}
        /// <summary>
        /// Integer score copied with no range check; values such as -1 or 1000 pass through
        /// unchanged.
        /// </summary>
        private int _aConfidence;
		public int aConfidence
		{
			get { return _aConfidence; }
			set { _aConfidence = value; }
		}
        private GngFRGender _aGender;
		public GngFRGender aGender
		{
			get { return _aGender; }
			set { _aGender = value; }
		}
        private int _aAge;
		public int aAge
		{
			get { return _aAge; }
			set { _aAge = value; }
		}
        private GngFRIDClass _aIDClass;
		public GngFRIDClass aIDClass
		{
			get { return _aIDClass; }
			set { _aIDClass = value; }
		}
        private System.DateTimeOffset _aTime;
		public System.DateTimeOffset aTime
		{
			get { return _aTime; }
			set { _aTime = value; }
		}
        private string _aInfo;
		public string aInfo
		{
			get { return _aInfo; }
			set { _aInfo = value; }
		}
        private string _aSite;
		public string aSite
		{
			get { return _aSite; }
			set { _aSite = value; }
		}
        /// <summary>
        /// A double copied as is, so NaN or infinity from the action arrive here unchanged.
        /// </summary>
        private double _aSentiment;
		public double aSentiment
		{
			get { return _aSentiment; }
			set { _aSentiment = value; }
		}
        private double _aLiveness;
		public double aLiveness
		{
			get { return _aLiveness; }
			set { _aLiveness = value; }
		}
        /// <summary>
        /// Backing field for aLivenessConfirmed; the accessors below carry marshaling attributes,
        /// while the field itself is a plain bool.
        /// </summary>
        private bool _aLivenessConfirmed;
		public bool aLivenessConfirmed
		{
			// MarshalAs U1 on the accessor's return and parameter makes interop marshaling treat
			// this bool as a single byte. Managed callers read and write it as an ordinary bool.
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get { return _aLivenessConfirmed; }
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set { _aLivenessConfirmed = value; }
		}
        private bool _aSmile;
		public bool aSmile
		{
			// Same one-byte marshaling attributes as on aLivenessConfirmed; they have no effect on
			// calls from managed code.
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get { return _aSmile; }
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set { _aSmile = value; }
		}
        private bool _aMask;
		public bool aMask
		{
			// Same one-byte marshaling pattern again, on the getter's return value and the
			// setter's parameter.
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get { return _aMask; }
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set { _aMask = value; }
		}
        private string _aDirection;
		public string aDirection
		{
			get { return _aDirection; }
			set { _aDirection = value; }
		}
        private string _aTagID;
		public string aTagID
		{
			get { return _aTagID; }
			set { _aTagID = value; }
		}
        private string _aExternalEventID;
		public string aExternalEventID
		{
			get { return _aExternalEventID; }
			set { _aExternalEventID = value; }
		}
        /// <summary>
        /// Plain int copied unchanged; nothing here maps it to a named set of values.
        /// </summary>
        private int _aExternalEventType;
		public int aExternalEventType
		{
			get { return _aExternalEventType; }
			set { _aExternalEventType = value; }
		}
        /// <summary>
        /// The setter replaces only this object's reference; the array the action holds is not
        /// touched.
        /// </summary>
        private GngVideoResultData[] _aResultDataSet;
		public GngVideoResultData[] aResultDataSet
		{
			get { return _aResultDataSet; }
			set { _aResultDataSet = value; }
		}
	}

	/// <summary>
	/// Snapshot of a face-recognition result action with 18 members. Besides identity, score and
	/// time values, it carries two generic strings, two longs and two doubles.
	/// </summary>
	public class SelroLix_Action_FaceRecResultEventArgs : EventArgs
	{
		/// <summary>
		/// Copies all 18 values. A null initAction throws on the first read, and any null string or
		/// array is stored as null.
		/// </summary>
		public SelroLix_Action_FaceRecResultEventArgs(SelroLix_Action_FaceRecResult initAction)
			: base()
		{
			this.aID = initAction.aID;
			this.aName = initAction.aName;
			this.aFirstName = initAction.aFirstName;
			this.aGroup = initAction.aGroup;
			this.aInfo = initAction.aInfo;
			this.aCardNo = initAction.aCardNo;
			this.aConfidence = initAction.aConfidence;
			this.aGender = initAction.aGender;
			this.aAge = initAction.aAge;
			this.aChannel = initAction.aChannel;
			this.aTime = initAction.aTime;
			// As in FaceRecEventEventArgs, the array reference is stored without making a copy.
			this.aResultDataSet = initAction.aResultDataSet;
			this.aString1 = initAction.aString1;
			this.aString2 = initAction.aString2;
			this.aInteger1 = initAction.aInteger1;
			this.aInteger2 = initAction.aInteger2;
			this.aDouble1 = initAction.aDouble1;
			this.aDouble2 = initAction.aDouble2;

			GC.KeepAlive(this);
		}

		private SelroLix_Action_FaceRecResultEventArgs() : base()
		{
		}

		private string _aID;
		public string aID
		{
			get { return _aID; }
			set { _aID = value; }
		}
        private string _aName;
		public string aName
		{
			get { return _aName; }
			set { _aName = value; }
		}
        private string _aFirstName;
		public string aFirstName
		{
			get { return _aFirstName; }
			set { _aFirstName = value; }
		}
        private string _aGroup;
		public string aGroup
		{
			get { return _aGroup; }
			set { _aGroup = value; }
		}
        private string _aInfo;
		public string aInfo
		{
			get { return _aInfo; }
			set { _aInfo = value; }
		}
        /// <summary>
        /// Stored as a long, so a card number is kept as a number with no text formatting.
        /// </summary>
        private long _aCardNo;
		public long aCardNo
		{
			get { return _aCardNo; }
			set { _aCardNo = value; }
		}
        private int _aConfidence;
		public int aConfidence
		{
			get { return _aConfidence; }
			set { _aConfidence = value; }
		}
        private GngFRGender _aGender;
		public GngFRGender aGender
		{
			get { return _aGender; }
			set { _aGender = value; }
		}
        private int _aAge;
		public int aAge
		{
			get { return _aAge; }
			set { _aAge = value; }
		}
        private GngMediaChannelID _aChannel;
		public GngMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
        private System.DateTimeOffset _aTime;
		public System.DateTimeOffset aTime
		{
			get { return _aTime; }
			set { _aTime = value; }
		}
        private GngVideoResultData[] _aResultDataSet;
		public GngVideoResultData[] aResultDataSet
		{
			get { return _aResultDataSet; }
			set { _aResultDataSet = value; }
		}
        /// <summary>
        /// aString1/aString2, aInteger1/aInteger2 and aDouble1/aDouble2 are copied in pairs with no
        /// meaning given here; each holds exactly what the action held.
        /// </summary>
        private string _aString1;
		public string aString1
		{
			get { return _aString1; }
			set { _aString1 = value; }
		}
        private string _aString2;
		public string aString2
		{
			get { return _aString2; }
			set { _aString2 = value; }
		}
        private long _aInteger1;
		public long aInteger1
		{
			get { return _aInteger1; }
			set { _aInteger1 = value; }
		}
        private long _aInteger2;
		public long aInteger2
		{
			get { return _aInteger2; }
			set { _aInteger2 = value; }
		}
        private double _aDouble1;
		public double aDouble1
		{
			get { return _aDouble1; }
			set { _aDouble1 = value; }
		}
        private double _aDouble2;
		public double aDouble2
		{
			get { return _aDouble2; }
			set { _aDouble2 = value; }
		}
	}

	/// <summary>
	/// Snapshot of a fast-speed-off action, holding only the camera channel. FastSpeedOnEventArgs
	/// has the same single member.
	/// </summary>
	public class SelroLix_Action_FastSpeedOffEventArgs : EventArgs
	{
		/// <summary>
		/// Copies the single camera value, then keeps the object reachable like the other
		/// constructors.
		/// </summary>
		public SelroLix_Action_FastSpeedOffEventArgs(SelroLix_Action_FastSpeedOff initAction)
			: base()
		{
			this.aCamera = initAction.aCamera;

			GC.KeepAlive(this);
		}

		private SelroLix_Action_FastSpeedOffEventArgs() : base()
		{
		}

		private GngMediaChannelID _aCamera;
		public GngMediaChannelID aCamera
		{
			get { return _aCamera; }
			set { _aCamera = value; }
		}
	}

	/// <summary>
	/// Snapshot of a fast-speed-on action, with the same single camera member as the off variant
	/// above.
	/// </summary>
	public class SelroLix_Action_FastSpeedOnEventArgs : EventArgs
	{
		public SelroLix_Action_FastSpeedOnEventArgs(SelroLix_Action_FastSpeedOn initAction)
			: base()
		{
			this.aCamera = initAction.aCamera;

			GC.KeepAlive(this);
		}

		private SelroLix_Action_FastSpeedOnEventArgs() : base()
		{
		}

		private GngMediaChannelID _aCamera;
		public GngMediaChannelID aCamera
		{
			get { return _aCamera; }
			set { _aCamera = value; }
		}
	}

	/// <summary>
	/// Snapshot of a filling-pump status action: terminal name, timestamp, pump number, status,
	/// optional amount and price, and details text.
	/// </summary>
	public class SelroLix_Action_FillingPumpStatusEventArgs : EventArgs
	{
		/// <summary>
		/// Copies seven values. The two nullable doubles keep null when the action had none.
		/// </summary>
		public SelroLix_Action_FillingPumpStatusEventArgs(SelroLix_Action_FillingPumpStatus initAction)
			: base()
		{
			this.aTerminalName = initAction.aTerminalName;
			this.aTimeStamp = initAction.aTimeStamp;
			this.aPumpNo = initAction.aPumpNo;
			this.aStatus = initAction.aStatus;
			this.aAmount = initAction.aAmount;
			this.aPrice = initAction.aPrice;
			this.aDetails = initAction.aDetails;

			GC.KeepAlive(this);
		}

		private SelroLix_Action_FillingPumpStatusEventArgs() : base()
		{
		}

		private string _aTerminalName;
		public string aTerminalName
		{
			get { return _aTerminalName; }
			set { _aTerminalName = value; }
		}
        private System.DateTimeOffset _aTimeStamp;
		public System.DateTimeOffset aTimeStamp
		{
			get { return _aTimeStamp; }
			set { _aTimeStamp = value; }
		}
        /// <summary>
        /// Pump number copied with no range check, so zero or negative values pass through.
        /// </summary>
        private int _aPumpNo;
		public int aPumpNo
		{
			get { return _aPumpNo; }
			set { _aPumpNo = value; }
		}
        private GngPlcPumpStatus _aStatus;
		public GngPlcPumpStatus aStatus
		{
			get { return _aStatus; }
			set { _aStatus = value; }
		}
        /// <summary>
        /// Nullable double: an amount of 12.5 stays 12.5 and a missing amount stays null; nothing
        /// is calculated from it with aPrice here.
        /// </summary>
        private System.Nullable<double> _aAmount;
		public System.Nullable<double> aAmount
		{
			get { return _aAmount; }
			set { _aAmount = value; }
		}
        /// <summary>
        /// Same nullable handling as aAmount. A null price is not replaced with zero.
        /// </summary>
        private System.Nullable<double> _aPrice;
		public System.Nullable<double> aPrice
		{
			get { return _aPrice; }
			set { _aPrice = value; }
		}
        private string _aDetails;
		public string aDetails
		{
			get { return _aDetails; }
			set { _aDetails = value; }
		}
	}

	/// <summary>
	/// Snapshot of a focus-far action: camera channel and integer speed. FocusNearEventArgs has the
	/// same two members.
	/// </summary>
	public class SelroLix_Action_FocusFarEventArgs : EventArgs
	{
		public SelroLix_Action_FocusFarEventArgs(SelroLix_Action_FocusFar initAction)
			: base()
		{
			this.aCamera = initAction.aCamera;
			this.aSpeed = initAction.aSpeed;

			GC.KeepAlive(this);
		}

		private SelroLix_Action_FocusFarEventArgs() : base()
		{
		}

		private GngMediaChannelID _aCamera;
		public GngMediaChannelID aCamera
		{
			get { return _aCamera; }
			set { _aCamera = value; }
		}
        /// <summary>
        /// Speed copied unchanged with no range check; any sign or size the action held arrives
        /// here.
        /// </summary>
        private int _aSpeed;
		public int aSpeed
		{
			get { return _aSpeed; }
			set { _aSpeed = value; }
		}
	}

	/// <summary>
	/// Snapshot of a focus-near action, with the same camera and speed members as the focus-far
	/// args.
	/// </summary>
	public class SelroLix_Action_FocusNearEventArgs : EventArgs
	{
		public SelroLix_Action_FocusNearEventArgs(SelroLix_Action_FocusNear initAction)
			: base()
		{
			this.aCamera = initAction.aCamera;
			this.aSpeed = initAction.aSpeed;

			GC.KeepAlive(this);
		}

		private SelroLix_Action_FocusNearEventArgs() : base()
		{
		}

		private GngMediaChannelID _aCamera;
		public GngMediaChannelID aCamera
		{
			get { return _aCamera; }
			set { _aCamera = value; }
		}
        private int _aSpeed;
		public int aSpeed
		{
			get { return _aSpeed; }
			set { _aSpeed = value; }
		}
	}

	/// <summary>
	/// Snapshot of a focus-stop action, holding only the camera channel and no speed.
	/// </summary>
	public class SelroLix_Action_FocusStopEventArgs : EventArgs
	{
		public SelroLix_Action_FocusStopEventArgs(SelroLix_Action_FocusStop initAction)
			: base()
		{
			this.aCamera = initAction.aCamera;

			GC.KeepAlive(this);
		}

		private SelroLix_Action_FocusStopEventArgs() : base()
		{
		}

		private GngMediaChannelID _aCamera;
		public GngMediaChannelID aCamera
		{
			get { return _aCamera; }
			set { _aCamera = value; }
		}
	}

	/// <summary>
	/// Snapshot of a follow-route action with the same four members and types as
	/// SelroLix_Action_EnterFieldEventArgs at the top of this file.
	/// </summary>
	public class SelroLix_Action_FollowRouteEventArgs : EventArgs
	{
		/// <summary>
		/// Same four-step copy as the enter-field constructor: channel, type, trigger name, object
		/// info.
		/// </summary>
		public SelroLix_Action_FollowRouteEventArgs(SelroLix_Action_FollowRoute initAction)
			: base()
		{
			this.aChannel = initAction.aChannel;
			this.aType = initAction.aType;
			this.aTriggerName = initAction.aTriggerName;
			this.aObjectInfo = initAction.aObjectInfo;

			GC.KeepAlive(this);
		}

		private SelroLix_Action_FollowRouteEventArgs() : base()
		{
		}

		private GngMediaChannelID _aChannel;
		public GngMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
        private GngVCAType _aType;
		public GngVCAType aType
		{
			get { return _aType; }
			set { _aType = value; }
		}
        private string _aTriggerName;
		public string aTriggerName
		{
			get { return _aTriggerName; }
			set { _aTriggerName = value; }
		}
        private string _aObjectInfo;
		public string aObjectInfo
		{
			get { return _aObjectInfo; }
			set { _aObjectInfo = value; }
		}
	}

	/// <summary>
	/// Snapshot of an FRC notification action: notification value, optional integer parameter,
	/// description and XML info text.
	/// </summary>
	public class SelroLix_Action_FRCNotificationEventArgs : EventArgs
	{
		public SelroLix_Action_FRCNotificationEventArgs(SelroLix_Action_FRCNotification initAction)
			: base()
		{
			this.aNotification = initAction.aNotification;
			// The local has the same nullable type as the property, so a parameter of 3 stays 3
			// and null stays null.
			System.Nullable<int> tempVar = initAction.aParam;
			this.aParam = tempVar;
			this.aDescription = initAction.aDescription;
			this.aXMLInfo = initAction.aXMLInfo;

			GC.KeepAlive(this);
		}

		private SelroLix_Action_FRCNotificationEventArgs() : base()
		{
		}

		private GngPlcFRCNotification _aNotification;
		public GngPlcFRCNotification aNotification
		{
			get { return _aNotification; }
			set { _aNotification = value; }
		}
        private System.Nullable<int> _aParam;
		public System.Nullable<int> aParam
		{
			get { return _aParam; }
			set { _aParam = value; }
		}
        private string _aDescription;
		public string aDescription
		{
			get { return _aDescription; }
			set { _aDescription = value; }
		}
        /// <summary>
        /// The XML text is stored as a plain string; it is not parsed or validated in this class.
        /// </summary>
        private string _aXMLInfo;
		public string aXMLInfo
		{
			get { return _aXMLInfo; }
			set { _aXMLInfo = value; }
		}
	}
}
