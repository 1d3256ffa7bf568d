using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
    /// <summary>
    /// This class is used to express the action to track the progress of an file backup operation for the primary backup devise 
    ///												([In] aJobID...aJobID assigned with EventBackupStarted, [In] aFileIndex...[0..N-1] file number of the backup operation)
    ///	
    /// Action code: ac_EventBackupFileProgress
    /// </summary>
    public class SelroLix_Action_EventBackupFileProgress : ElleviaAction
	{
		/// <summary>
        /// Class constructor initializing the action object
        /// </summary>
		public SelroLix_Action_EventBackupFileProgress( System.Guid initJobID, ElleviaEventTypeID initEventTypeID, long initEventID, ElleviaResourceID initDestination, long initFileSizeLimit, long initBandWidthLimit, System.DateTimeOffset initStartTime, int initFileIndex, string initFileName, long initFileSize) :
			base( SelroLixActionCode.ac_EventBackupFileProgress, "EventBackupFileProgress", 7, "Backup")
		{
			// Only plain field assignments run in this try block, so the catch exists to dispose
			// the partly built base action if anything here throws; the rethrow keeps the original
			// exception for the caller.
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
				this.fileSize = initFileSize;
			}
			catch
			{
				// Dispose(true) releases whatever the base constructor acquired before the
				// exception, since a caller never receives a reference to this object and could
				// not dispose it.
				this.Dispose(true);
				throw;
			}
		}

        /// <summary>
        /// Must hold the job id handed out by the matching EventBackupStarted action, so progress
        /// can be tied back to that job.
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
        /// Zero-based position of the file within the backup job, from 0 up to the file count minus
        /// one.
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
        /// Kept as passed, so a null file name survives into the action unchanged.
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
        /// <summary>
        /// Stored as given; nothing here checks it against FileSizeLimit or requires it to be
        /// non-negative.
        /// </summary>
        private long fileSize;

        /// <summary>
        /// Gets/sets the value associated with action parameter "FileSize"
        /// </summary>
        public long aFileSize
		{
			get
			{
				return fileSize;
			}	
			set
			{
				fileSize = value;
			}
		}
    }
}
