using System;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Event data for selecting alarms in a viewer's queue, chosen by selection mode.
    /// </summary>
    public class SelroLix_Action_VCAlarmQueueSelectEventArgs : System.EventArgs
    {
        /// <summary>
        /// initAction must not be null.
        /// </summary>
        public SelroLix_Action_VCAlarmQueueSelectEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.SelroLix_Action_VCAlarmQueueSelect initAction)
        {
            // map props to fields
            this.aViewer = initAction.aViewer;
            this.aSelectionMode = initAction.aSelectionMode;

            // disable warning since auto-generated and required API design.
#pragma warning disable 168

            System.GC.KeepAlive(this);
#pragma warning restore 168
        }

        // undefined default CTOR
        private SelroLix_Action_VCAlarmQueueSelectEventArgs()
        {
        }


        // Map: viewer = aViewer
        private ElleviaMediaChannelID viewer;
        public ElleviaMediaChannelID aViewer
        {
            get { return this.viewer; }
            set { this.viewer = value; }
        }

        // Map: selectionMode = aSelectionMode
        private ElleviaPlcViewerAlarmQueueSelection selectionMode;
        /// <summary>
        /// Decides which queued alarm is selected.
        /// </summary>
        public ElleviaPlcViewerAlarmQueueSelection aSelectionMode
        {
            get { return this.selectionMode; }
            set { this.selectionMode = value; }
        }
    }// end of class

} // end of namespace
