/*
 * Holds the channel, sensor kind and armed flag of a VCAStatusAnswer action as EventArgs, with the
 * same members and copying as the VCASetArmed arguments.
 */
using System;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VCAStatusAnswerEventArgs : System.EventArgs
    {
        /// <summary>
        /// A null action fails with NullReferenceException on the first read.
        /// </summary>
        public SelroLix_Action_VCAStatusAnswerEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VideoActions.SelroLix_Action_VCAStatusAnswer initAction)
        {
            // map props to fields
            this.aChannel = initAction.aChannel;
            this.aSensorType = initAction.aSensorType;
            // The armed flag is a bool value, so it is copied, and toggling it on the action
            // afterwards leaves this value unchanged.
            this.aArmed = initAction.aArmed;

            // disable warning since auto-generated and required API design.
#pragma warning disable 168

            System.GC.KeepAlive(this);
#pragma warning restore 168
        }

        // undefined default CTOR
        private SelroLix_Action_VCAStatusAnswerEventArgs()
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
            // The return value and the setter's parameter are both marshaled as one byte
            // (UnmanagedType.U1), so unmanaged code must read and write a single byte rather than
            // a four-byte BOOL.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return this.armed; }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { this.armed = value; }
        }
    }// end of class

} // end of namespace
