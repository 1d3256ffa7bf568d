using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Confirms the specified alarm in the view's alarm queue
    /// Action code: ac_VCAlarmQueueConfirmByInstance
    /// </summary>
    public class SelroLix_Action_VCAlarmQueueConfirmByInstance : ElleviaAction
	{
		/// <summary>
        /// Class constructor initializing the action object
        /// </summary>
		public SelroLix_Action_VCAlarmQueueConfirmByInstance( ElleviaMediaChannelID initViewer, long initAlarmID) :
			base( SelroLixActionCode.ac_VCAlarmQueueConfirmByInstance, "VCAlarmQueueConfirmByInstance", 9, "Viewer")
		{
			// If an assignment throws, the catch disposes the base state and rethrows the original
			// exception.
			try
			{
				this.viewer = initViewer;
				this.alarmID = initAlarmID;
			}
			catch
			{
				this.Dispose(true);
				throw;
			}
		}

        private ElleviaMediaChannelID viewer;

        /// <summary>
        /// Gets/sets the value associated with action parameter "Viewer"
        /// </summary>
        public ElleviaMediaChannelID aViewer
		{
			get
			{
				return viewer;
			}	
			set
			{
				viewer = value;
			}
		}
        /// <summary>
        /// Identifies the single queued alarm instance to confirm, rather than a type.
        /// </summary>
        private long alarmID;

        /// <summary>
        /// Gets/sets the value associated with action parameter "AlarmID"
        /// </summary>
        public long aAlarmID
		{
			get
			{
				return alarmID;
			}	
			set
			{
				alarmID = value;
			}
		}
    }
}
