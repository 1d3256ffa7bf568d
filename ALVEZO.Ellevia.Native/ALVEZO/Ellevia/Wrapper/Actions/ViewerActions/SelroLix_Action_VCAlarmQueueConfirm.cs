using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Confirms all alarms in the view's alarm queue
    /// Action code: ac_VCAlarmQueueConfirm
    /// </summary>
    public class SelroLix_Action_VCAlarmQueueConfirm : ElleviaAction
	{
		/// <summary>
        /// Class constructor initializing the action object
        /// </summary>
		public SelroLix_Action_VCAlarmQueueConfirm( ElleviaMediaChannelID initViewer, ElleviaPlcViewerAlarmQueueSelection initSelectionMode) :
			base( SelroLixActionCode.ac_VCAlarmQueueConfirm, "VCAlarmQueueConfirm", 9, "Viewer")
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
        /// Chooses which queued alarms the confirmation applies to on the given viewer.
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
