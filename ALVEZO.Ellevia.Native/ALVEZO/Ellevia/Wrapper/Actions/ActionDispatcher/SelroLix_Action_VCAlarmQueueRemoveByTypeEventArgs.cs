using System;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Event data for removing alarms of one event type from a viewer's queue.
    /// </summary>
    public class SelroLix_Action_VCAlarmQueueRemoveByTypeEventArgs : System.EventArgs
    {
        /// <summary>
        /// initAction must not be null.
        /// </summary>
        public SelroLix_Action_VCAlarmQueueRemoveByTypeEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.SelroLix_Action_VCAlarmQueueRemoveByType initAction)
        {
            // map props to fields
            this.aViewer = initAction.aViewer;
            this.aTypeID = initAction.aTypeID;
            this.aSelectionMode = initAction.aSelectionMode;

            // disable warning since auto-generated and required API design.
#pragma warning disable 168

            System.GC.KeepAlive(this);
#pragma warning restore 168
        }

        // undefined default CTOR
        private SelroLix_Action_VCAlarmQueueRemoveByTypeEventArgs()
        {
        }


        // Map: viewer = aViewer
        private ElleviaMediaChannelID viewer;
        public ElleviaMediaChannelID aViewer
        {
            get { return this.viewer; }
            set { this.viewer = value; }
        }

        // Map: typeID = aTypeID
        private ElleviaEventTypeID typeID;
        /// <summary>
        /// Limits the removal to this event type before the selection mode applies.
        /// </summary>
        public ElleviaEventTypeID aTypeID
        {
            get { return this.typeID; }
            set { this.typeID = value; }
        }

        // Map: selectionMode = aSelectionMode
        private ElleviaPlcViewerAlarmQueueSelection selectionMode;
        public ElleviaPlcViewerAlarmQueueSelection aSelectionMode
        {
            get { return this.selectionMode; }
            set { this.selectionMode = value; }
        }
    }// end of class

} // end of namespace
