/*
 * Holds the channel, VCA type, trigger name, count info and object info of a VCAObjectCount action
 * as EventArgs. The constructor copies the five values once. The properties then read and write
 * this object's fields only.
 */
using System;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VCAObjectCountEventArgs : System.EventArgs
    {
        /// <summary>
        /// A null action throws NullReferenceException on the first read.
        /// </summary>
        public SelroLix_Action_VCAObjectCountEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.SelroLix_Action_VCAObjectCount initAction)
        {
            // map props to fields
            this.aChannel = initAction.aChannel;
            this.aType = initAction.aType;
            this.aTriggerName = initAction.aTriggerName;
            // Count info is a string and is kept as given, without parsing or validation.
            this.aCountInfo = initAction.aCountInfo;
            this.aObjectInfo = initAction.aObjectInfo;

            // disable warning since auto-generated and required API design.
#pragma warning disable 168

            System.GC.KeepAlive(this);
#pragma warning restore 168
        }

        // undefined default CTOR
        private SelroLix_Action_VCAObjectCountEventArgs()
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
        /// <summary>
        /// Nothing requires a trigger name, so it is null whenever the action's was.
        /// </summary>
        public System.String aTriggerName
        {
            get { return this.triggerName; }
            set { this.triggerName = value; }
        }

        // Map: countInfo = aCountInfo
        private System.String countInfo;
        /// <summary>
        /// This may be null when the action's value was null, since no check or default applies.
        /// </summary>
        public System.String aCountInfo
        {
            get { return this.countInfo; }
            set { this.countInfo = value; }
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
