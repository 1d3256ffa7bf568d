/*
 * Carries the channel, sensor kind and armed flag of a VCASetArmed action as EventArgs. The
 * constructor copies them once, and the properties expose them for reading and replacing.
 */
using System;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VCASetArmedEventArgs : System.EventArgs
    {
        /// <summary>
        /// A null action throws NullReferenceException before any field is set.
        /// </summary>
        public SelroLix_Action_VCASetArmedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VideoActions.SelroLix_Action_VCASetArmed initAction)
        {
            // map props to fields
            this.aChannel = initAction.aChannel;
            this.aSensorType = initAction.aSensorType;
            this.aArmed = initAction.aArmed;

            // disable warning since auto-generated and required API design.
#pragma warning disable 168

            System.GC.KeepAlive(this);
#pragma warning restore 168
        }

        // undefined default CTOR
        private SelroLix_Action_VCASetArmedEventArgs()
        {
        }


        // Map: channel = aChannel
        private ElleviaMediaChannelID channel;
        public ElleviaMediaChannelID aChannel
        {
            get { return this.channel; }
            set { this.channel = value; }
        }

        // Map: sensorType = aSensorType
        private ElleviaVideoSensorKind sensorType;
        public ElleviaVideoSensorKind aSensorType
        {
            get { return this.sensorType; }
            set { this.sensorType = value; }
        }

        // Map: armed = aArmed
        private System.Boolean armed;
        public System.Boolean aArmed
        {
            // MarshalAs U1 makes the flag cross to unmanaged code as one byte, 0 for false and 1
            // for true, instead of the four-byte Win32 BOOL that bool uses by default. It takes
            // effect only when this accessor is marshaled.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return this.armed; }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { this.armed = value; }
        }
    }// end of class

} // end of namespace
