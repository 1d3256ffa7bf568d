using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
    /// <summary>
    /// This class is used to express the action to track an event's available in a primary backup devise
    ///							([Out] aJobID...job queue identifier of the backup operation, [In] aStartTime...backup operation start time)
    ///	
    /// Action code: ac_EventBackupStarted
    /// </summary>
    public class SelroLix_Action_EventBackupStarted : ElleviaAction
	{
		/// <summary>
        /// Class constructor initializing the action object
        /// </summary>
		public SelroLix_Action_EventBackupStarted( System.Guid initJobID, ElleviaEventTypeID initEventTypeID, long initEventID, ElleviaResourceID initDestination, long initFileSizeLimit, long initBandWidthLimit, System.DateTimeOffset initStartTime) :
			base( SelroLixActionCode.ac_EventBackupStarted, "EventBackupStarted", 7, "Backup")
		{
			// If an assignment throws, the catch disposes what the base constructor set up and
			// rethrows the same exception.
			try
			{
				this.jobID = initJobID;
				this.eventTypeID = initEventTypeID;
				this.eventID = initEventID;
				this.destination = initDestination;
				this.fileSizeLimit = initFileSizeLimit;
				this.bandWidthLimit = initBandWidthLimit;
				this.startTime = initStartTime;
			}
			catch
			{
				this.Dispose(true);
				throw;
			}
		}

        /// <summary>
        /// The job queue identifier that later file started and file progress actions must repeat
        /// for this backup.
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
        /// <summary>
        /// Start time of the whole backup operation; the per-file actions carry the same value.
        /// </summary>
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
    }
}
