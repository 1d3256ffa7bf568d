using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
    /// <summary>
    /// This class is used to express the action to track the start of an file backup operation for the primary backup devise 
    ///												([In] aJobID...aJobID assigned with EventBackupStarted, [In] aFileIndex...[0..N-1] file number of the backup operation)
    ///	
    /// Action code: ac_EventBackupFileStarted
    /// </summary>
    public class SelroLix_Action_EventBackupFileStarted : ElleviaAction
	{
		/// <summary>
        /// Class constructor initializing the action object
        /// </summary>
		public SelroLix_Action_EventBackupFileStarted( System.Guid initJobID, ElleviaEventTypeID initEventTypeID, long initEventID, ElleviaResourceID initDestination, long initFileSizeLimit, long initBandWidthLimit, System.DateTimeOffset initStartTime, int initFileIndex, string initFileName) :
			base( SelroLixActionCode.ac_EventBackupFileStarted, "EventBackupFileStarted", 7, "Backup")
		{
			// The catch disposes the half-constructed action and rethrows, so a failure during
			// construction does not leave base resources held by an unreachable object.
			try
			{
				this.jobID = initJobID;
				this.eventTypeID = initEventTypeID;
				this.eventID = initEventID;
				this.destination = initDestination;
				this.fileSizeLimit = initFileSizeLimit;
				this.bandWidthLimit = initBandWidthLimit;
				this.startTime = initStartTime;
				this.fileIndex = initFileIndex;
				this.fileName = initFileName;
			}
			catch
			{
				this.Dispose(true);
				throw;
			}
		}

        /// <summary>
        /// Must match the job id assigned by EventBackupStarted so this file start can be linked to
        /// its job.
        /// </summary>
        private System.Guid jobID;

        /// <summary>
        /// Gets/sets the value associated with action parameter "JobID"
        /// </summary>
        public System.Guid aJobID
		{
			get
			{
				return jobID;
			}	
			set
			{
				jobID = value;
			}
		}
        private ElleviaEventTypeID eventTypeID;

        /// <summary>
        /// Gets/sets the value associated with action parameter "EventTypeID"
        /// </summary>
        public ElleviaEventTypeID aEventTypeID
		{
			get
			{
				return eventTypeID;
			}	
			set
			{
				eventTypeID = value;
			}
		}
        private long eventID;

        /// <summary>
        /// Gets/sets the value associated with action parameter "EventID"
        /// </summary>
        public long aEventID
		{
			get
			{
				return eventID;
			}	
			set
			{
				eventID = value;
			}
		}
        private ElleviaResourceID destination;

        /// <summary>
        /// Gets/sets the value associated with action parameter "Destination"
        /// </summary>
        public ElleviaResourceID aDestination
		{
			get
			{
				return destination;
			}	
			set
			{
				destination = value;
			}
		}
        private long fileSizeLimit;

        /// <summary>
        /// Gets/sets the value associated with action parameter "FileSizeLimit"
        /// </summary>
        public long aFileSizeLimit
		{
			get
			{
				return fileSizeLimit;
			}	
			set
			{
				fileSizeLimit = value;
			}
		}
        private long bandWidthLimit;

        /// <summary>
        /// Gets/sets the value associated with action parameter "BandWidthLimit"
        /// </summary>
        public long aBandWidthLimit
		{
			get
			{
				return bandWidthLimit;
			}	
			set
			{
				bandWidthLimit = value;
			}
		}
        private System.DateTimeOffset startTime;

        /// <summary>
        /// Gets/sets the value associated with action parameter "StartTime"
        /// </summary>
        public System.DateTimeOffset aStartTime
		{
			get
			{
				return startTime;
			}	
			set
			{
				startTime = value;
			}
		}
        /// <summary>
        /// Zero-based file number within the job, ranging from 0 to the file count minus one.
        /// </summary>
        private int fileIndex;

        /// <summary>
        /// Gets/sets the value associated with action parameter "FileIndex"
        /// </summary>
        public int aFileIndex
		{
			get
			{
				return fileIndex;
			}	
			set
			{
				fileIndex = value;
			}
		}
        /// <summary>
        /// No null or empty check is made; the value passes through unchanged.
        /// </summary>
        private string fileName;

        /// <summary>
        /// Gets/sets the value associated with action parameter "FileName"
        /// </summary>
        public string aFileName
		{
			get
			{
				return fileName;
			}	
			set
			{
				fileName = value;
			}
		}
    }
}
