using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Removes all confirmed alarms of the specified type from the view's alarm queue
    /// Action code: ac_VCAlarmQueueRemoveByType
    /// </summary>
    public class SelroLix_Action_VCAlarmQueueRemoveByType : ElleviaAction
	{
		/// <summary>
        /// Class constructor initializing the action object
        /// </summary>
		public SelroLix_Action_VCAlarmQueueRemoveByType( ElleviaMediaChannelID initViewer, ElleviaEventTypeID initTypeID, ElleviaPlcViewerAlarmQueueSelection initSelectionMode) :
			base( SelroLixActionCode.ac_VCAlarmQueueRemoveByType, "VCAlarmQueueRemoveByType", 9, "Viewer")
		{
			// If an assignment throws, the catch disposes the base state and rethrows the original
			// exception.
			try
			{
				this.viewer = initViewer;
				this.typeID = initTypeID;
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
        /// Only confirmed alarms of this event type are removed, further narrowed by SelectionMode.
        /// </summary>
        private ElleviaEventTypeID typeID;

        /// <summary>
        /// Gets/sets the value associated with action parameter "TypeID"
        /// </summary>
        public ElleviaEventTypeID aTypeID
		{
			get
			{
				return typeID;
			}	
			set
			{
				typeID = value;
			}
		}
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
