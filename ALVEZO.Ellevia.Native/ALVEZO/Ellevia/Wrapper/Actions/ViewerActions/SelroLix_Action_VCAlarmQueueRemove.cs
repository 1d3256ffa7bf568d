using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Removes all confirmed alarms from the view's alarm queue
    /// Action code: ac_VCAlarmQueueRemove
    /// </summary>
    public class SelroLix_Action_VCAlarmQueueRemove : ElleviaAction
	{
		/// <summary>
        /// Class constructor initializing the action object
        /// </summary>
		public SelroLix_Action_VCAlarmQueueRemove( ElleviaMediaChannelID initViewer, ElleviaPlcViewerAlarmQueueSelection initSelectionMode) :
			base( SelroLixActionCode.ac_VCAlarmQueueRemove, "VCAlarmQueueRemove", 9, "Viewer")
		{
			// If an assignment throws, the catch disposes the base state and rethrows the original
			// exception.
			try
			{
				this.viewer = initViewer;
				this.selectionMode = initSelectionMode;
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
        /// Chooses which confirmed alarms are removed from the viewer's queue.
        /// </summary>
        private ElleviaPlcViewerAlarmQueueSelection selectionMode;

        /// <summary>
        /// Gets/sets the value associated with action parameter "SelectionMode"
        /// </summary>
        public ElleviaPlcViewerAlarmQueueSelection aSelectionMode
		{
			get
			{
				return selectionMode;
			}	
			set
			{
				selectionMode = value;
			}
		}
    }
}
