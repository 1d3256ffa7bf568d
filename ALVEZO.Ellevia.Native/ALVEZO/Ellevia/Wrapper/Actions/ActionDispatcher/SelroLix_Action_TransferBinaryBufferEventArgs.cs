using System;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Event data for a binary buffer transfer, identified by an internal handle and a string
    /// parameter.
    /// </summary>
    public class SelroLix_Action_TransferBinaryBufferEventArgs : System.EventArgs
    {
        /// <summary>
        /// initAction must not be null; the Guid is a value type, so later changes on the action do
        /// not reach these args.
        /// </summary>
        public SelroLix_Action_TransferBinaryBufferEventArgs(ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_TransferBinaryBuffer initAction)
        {
            // map props to fields
            System.Guid aInternalHandle__28 = initAction.aInternalHandle;
            this.aInternalHandle = aInternalHandle__28;
            this.aParameter = initAction.aParameter;

            // disable warning since auto-generated and required API design.
#pragma warning disable 168

            System.GC.KeepAlive(this);
#pragma warning restore 168
        }

        // undefined default CTOR
        private SelroLix_Action_TransferBinaryBufferEventArgs()
        {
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
        /// May be null or empty; handlers must check before parsing.
        /// </summary>
        public System.String aParameter
        {
            get { return this.parameter; }
            set { this.parameter = value; }
        }
    }// end of class

} // end of namespace
