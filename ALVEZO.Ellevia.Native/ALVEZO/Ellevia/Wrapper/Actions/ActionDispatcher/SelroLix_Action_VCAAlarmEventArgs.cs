/*
 * Turns a VCAAlarm action into EventArgs holding the channel, VCA type, trigger type, trigger
 * string, trigger name and object info. The constructor reads the six values from the action in
 * that order and stores them. After that, the public properties get or set only this object's
 * fields, so reassigning a property on the action later does not alter these arguments.
 */
using System;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VCAAlarmEventArgs : System.EventArgs
    {
        /// <summary>
        /// Reading from a null action throws NullReferenceException at the first property.
        /// </summary>
        public SelroLix_Action_VCAAlarmEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.SelroLix_Action_VCAAlarm initAction)
        {
            // map props to fields
            this.aChannel = initAction.aChannel;
            this.aType = initAction.aType;
            // Trigger type and trigger string are what this class adds over the crowd, fire,
            // loitering, object-in-field, smoke and tampering arguments, which carry only channel,
            // type, trigger name and object info.
            this.aTriggerType = initAction.aTriggerType;
            this.aTriggerString = initAction.aTriggerString;
            this.aTriggerName = initAction.aTriggerName;
            this.aObjectInfo = initAction.aObjectInfo;

            // disable warning since auto-generated and required API design.
#pragma warning disable 168

            System.GC.KeepAlive(this);
#pragma warning restore 168
        }

        // undefined default CTOR
        private SelroLix_Action_VCAAlarmEventArgs()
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

        // Map: triggerType = aTriggerType
        private ElleviaVCATriggerType triggerType;
        /// <summary>
        /// This has its own backing field: setting it does not touch aTriggerString, and nothing
        /// keeps the two consistent.
        /// </summary>
        public ElleviaVCATriggerType aTriggerType
        {
            get { return this.triggerType; }
            set { this.triggerType = value; }
        }

        // Map: triggerString = aTriggerString
        private System.String triggerString;
        public System.String aTriggerString
        {
            get { return this.triggerString; }
            set { this.triggerString = value; }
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
        public System.String aObjectInfo
        {
            get { return this.objectInfo; }
            set { this.objectInfo = value; }
        }
    }// end of class

} // end of namespace
