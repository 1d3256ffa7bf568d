using System;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Event data for confirming alarms in a viewer's alarm queue, chosen by selection mode.
    /// </summary>
    public class SelroLix_Action_VCAlarmQueueConfirmEventArgs : System.EventArgs
    {
        /// <summary>
        /// initAction must not be null.
        /// </summary>
        public SelroLix_Action_VCAlarmQueueConfirmEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.SelroLix_Action_VCAlarmQueueConfirm initAction)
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
        private SelroLix_Action_VCAlarmQueueConfirmEventArgs()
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
        /// Decides which queued alarms the confirm applies to.
        /// </summary>
        public ElleviaPlcViewerAlarmQueueSelection aSelectionMode
        {
            get { return this.selectionMode; }
            set { this.selectionMode = value; }
        }
    }// end of class

} // end of namespace
