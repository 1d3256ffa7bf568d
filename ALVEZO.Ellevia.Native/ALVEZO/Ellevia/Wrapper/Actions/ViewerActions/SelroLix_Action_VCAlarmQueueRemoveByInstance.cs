using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Removes the specified alarm from the view's alarm queue
    /// Action code: ac_VCAlarmQueueRemoveByInstance
    /// </summary>
    public class SelroLix_Action_VCAlarmQueueRemoveByInstance : ElleviaAction
	{
		/// <summary>
        /// Class constructor initializing the action object
        /// </summary>
		public SelroLix_Action_VCAlarmQueueRemoveByInstance( ElleviaMediaChannelID initViewer, long initAlarmID) :
			base( SelroLixActionCode.ac_VCAlarmQueueRemoveByInstance, "VCAlarmQueueRemoveByInstance", 9, "Viewer")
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
        /// Identifies the single queued alarm instance to remove.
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
