using System;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Event data for removing one alarm from a viewer's queue, chosen by its ID.
    /// </summary>
    public class SelroLix_Action_VCAlarmQueueRemoveByInstanceEventArgs : System.EventArgs
    {
        /// <summary>
        /// initAction must not be null.
        /// </summary>
        public SelroLix_Action_VCAlarmQueueRemoveByInstanceEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.SelroLix_Action_VCAlarmQueueRemoveByInstance initAction)
        {
            // map props to fields
            this.aViewer = initAction.aViewer;
            this.aAlarmID = initAction.aAlarmID;

            // disable warning since auto-generated and required API design.
#pragma warning disable 168

            System.GC.KeepAlive(this);
#pragma warning restore 168
        }

        // undefined default CTOR
        private SelroLix_Action_VCAlarmQueueRemoveByInstanceEventArgs()
        {
        }


        // Map: viewer = aViewer
        private ElleviaMediaChannelID viewer;
        public ElleviaMediaChannelID aViewer
        {
            get { return this.viewer; }
            set { this.viewer = value; }
        }

        // Map: alarmID = aAlarmID
        private System.Int64 alarmID;
        /// <summary>
        /// 64-bit; do not narrow it to int.
        /// </summary>
        public System.Int64 aAlarmID
        {
            get { return this.alarmID; }
            set { this.alarmID = value; }
        }
    }// end of class

} // end of namespace
