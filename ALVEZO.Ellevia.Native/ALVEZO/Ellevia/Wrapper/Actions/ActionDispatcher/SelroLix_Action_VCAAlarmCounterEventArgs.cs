/*
 * Holds the channel, VCA type, ID, name, counter value and object info of a VCAAlarmCounter action
 * as EventArgs. The constructor copies each value from the action once. The properties then read
 * or overwrite those stored values, and reassigning a property on the action later has no effect
 * here.
 */
using System;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VCAAlarmCounterEventArgs : System.EventArgs
    {
        /// <summary>
        /// A null action throws NullReferenceException before any field is set.
        /// </summary>
        public SelroLix_Action_VCAAlarmCounterEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.SelroLix_Action_VCAAlarmCounter initAction)
        {
            // map props to fields
            this.aChannel = initAction.aChannel;
            this.aType = initAction.aType;
            this.aID = initAction.aID;
            this.aName = initAction.aName;
            // The action's aValue is stored in the field counterValue, which the aValue property
            // reads and writes; there is no field named value.
            this.aValue = initAction.aValue;
            this.aObjectInfo = initAction.aObjectInfo;

            // disable warning since auto-generated and required API design.
#pragma warning disable 168

            System.GC.KeepAlive(this);
#pragma warning restore 168
        }

        // undefined default CTOR
        private SelroLix_Action_VCAAlarmCounterEventArgs()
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

        // Map: iD = aID
        private System.Int32 id;
        /// <summary>
        /// This is a signed 32-bit value, ranging from -2147483648 to 2147483647, and nothing here
        /// checks it.
        /// </summary>
        public System.Int32 aID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        // Map: name = aName
        private System.String name;
        public System.String aName
        {
            get { return this.name; }
            set { this.name = value; }
        }

        // Map: value = aValue
        private System.Int32 counterValue;
        public System.Int32 aValue
        {
            get { return this.counterValue; }
            set { this.counterValue = value; }
        }

        // Map: objectInfo = aObjectInfo
        private System.String objectInfo;
        /// <summary>
        /// The string is stored as given, with no parsing, and a null from the action stays null.
        /// </summary>
        public System.String aObjectInfo
        {
            get { return this.objectInfo; }
            set { this.objectInfo = value; }
        }
    }// end of class

} // end of namespace
