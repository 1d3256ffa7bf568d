/*
 * Turns a TransferBinaryChannelBuffer action into EventArgs holding the channel, internal handle
 * and parameter. The constructor reads these values from the action once. From then on, the
 * properties read or replace only this object's own fields.
 */
using System;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_TransferBinaryChannelBufferEventArgs : System.EventArgs
    {
        /// <summary>
        /// A null action throws NullReferenceException on the first property read, before any field
        /// is set.
        /// </summary>
        public SelroLix_Action_TransferBinaryChannelBufferEventArgs(ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_TransferBinaryChannelBuffer initAction)
        {
            // map props to fields
            this.aChannel = initAction.aChannel;
            System.Guid aInternalHandle__29 = initAction.aInternalHandle;
            // Guid is a value type, so the handle is copied here, and a later change to the
            // action's handle does not reach this object.
            this.aInternalHandle = aInternalHandle__29;
            this.aParameter = initAction.aParameter;

            // disable warning since auto-generated and required API design.
#pragma warning disable 168

            System.GC.KeepAlive(this);
#pragma warning restore 168
        }

        // undefined default CTOR
        private SelroLix_Action_TransferBinaryChannelBufferEventArgs()
        {
        }


        // Map: channel = aChannel
        private ElleviaMediaChannelID channel;
        public ElleviaMediaChannelID aChannel
        {
            get { return this.channel; }
            set { this.channel = value; }
        }

        // Map: internalHandle = aInternalHandle
        private System.Guid internalHandle;
        public System.Guid aInternalHandle
        {
            get { return this.internalHandle; }
            set { this.internalHandle = value; }
        }

        // Map: parameter = aParameter
        private System.String parameter;
        /// <summary>
        /// The reference is taken over unchecked, so it is null whenever the action's parameter
        /// was.
        /// </summary>
        public System.String aParameter
        {
            get { return this.parameter; }
            set { this.parameter = value; }
        }
    }// end of class

} // end of namespace
