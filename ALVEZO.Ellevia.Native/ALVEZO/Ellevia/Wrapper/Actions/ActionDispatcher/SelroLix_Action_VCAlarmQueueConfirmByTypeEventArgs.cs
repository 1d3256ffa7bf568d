using System;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Event data for confirming alarms of one event type, further limited by selection mode.
    /// </summary>
    public class SelroLix_Action_VCAlarmQueueConfirmByTypeEventArgs : System.EventArgs
    {
        /// <summary>
        /// initAction must not be null.
        /// </summary>
        public SelroLix_Action_VCAlarmQueueConfirmByTypeEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.SelroLix_Action_VCAlarmQueueConfirmByType initAction)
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
        private SelroLix_Action_VCAlarmQueueConfirmByTypeEventArgs()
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
        /// Limits the confirm to this event type before the selection mode applies.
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
