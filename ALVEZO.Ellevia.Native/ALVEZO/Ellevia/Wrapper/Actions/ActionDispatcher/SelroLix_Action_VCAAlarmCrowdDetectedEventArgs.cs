using System;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Event data for a crowd-detected alarm; same fields as the other specific analytics alarms.
    /// </summary>
    public class SelroLix_Action_VCAAlarmCrowdDetectedEventArgs : System.EventArgs
    {
        /// <summary>
        /// initAction must not be null; the strings may be null.
        /// </summary>
        public SelroLix_Action_VCAAlarmCrowdDetectedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.SelroLix_Action_VCAAlarmCrowdDetected initAction)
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
        private SelroLix_Action_VCAAlarmCrowdDetectedEventArgs()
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
        /// Raw text from the analytics source, with no format check here.
        /// </summary>
        public System.String aObjectInfo
        {
            get { return this.objectInfo; }
            set { this.objectInfo = value; }
        }
    }// end of class

} // end of namespace
