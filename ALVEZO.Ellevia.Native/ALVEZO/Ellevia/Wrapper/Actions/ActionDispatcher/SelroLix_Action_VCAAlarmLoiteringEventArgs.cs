using System;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Event data for a loitering alarm from video analytics.
    /// </summary>
    public class SelroLix_Action_VCAAlarmLoiteringEventArgs : System.EventArgs
    {
        /// <summary>
        /// initAction must not be null; fields are copied as they are.
        /// </summary>
        public SelroLix_Action_VCAAlarmLoiteringEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.SelroLix_Action_VCAAlarmLoitering initAction)
        {
            // map props to fields
            this.aChannel = initAction.aChannel;
            this.aType = initAction.aType;
            this.aTriggerName = initAction.aTriggerName;
            this.aObjectInfo = initAction.aObjectInfo;

            // disable warning since auto-generated and required API design.
#pragma warning disable 168

            System.GC.KeepAlive(this);
#pragma warning restore 168
        }

        // undefined default CTOR
        private SelroLix_Action_VCAAlarmLoiteringEventArgs()
        {
        }


        // Map: channel = aChannel
        private ElleviaMediaChannelID channel;
        public ElleviaMediaChannelID aChannel
        {
            get { return this.channel; }
            set { this.channel = value; }
        }

        // Map: type = aType
        private ElleviaVCAType type;
        public ElleviaVCAType aType
        {
            get { return this.type; }
            set { this.type = value; }
        }

        // Map: triggerName = aTriggerName
        private System.String triggerName;
        public System.String aTriggerName
        {
            get { return this.triggerName; }
            set { this.triggerName = value; }
        }

        // Map: objectInfo = aObjectInfo
        private System.String objectInfo;
        /// <summary>
        /// Raw text; may be null.
        /// </summary>
        public System.String aObjectInfo
        {
            get { return this.objectInfo; }
            set { this.objectInfo = value; }
        }
    }// end of class

} // end of namespace
