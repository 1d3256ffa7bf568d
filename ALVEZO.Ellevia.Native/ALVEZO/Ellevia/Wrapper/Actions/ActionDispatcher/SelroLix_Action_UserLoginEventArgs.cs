/*
 * Packs the two user strings, host, client host, optional client type and client account of a
 * UserLogin action into an EventArgs object. The constructor reads each value from the action in
 * declaration order and stores it in a private field. The public properties then return or replace
 * those stored values, and no reference to the action is kept.
 */
using System;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_UserLoginEventArgs : System.EventArgs
    {
        /// <summary>
        /// A null action throws NullReferenceException at the first read, so no partly filled
        /// object reaches the caller.
        /// </summary>
        public SelroLix_Action_UserLoginEventArgs(ALVEZO.Ellevia.Wrapper.Actions.SystemActions.SelroLix_Action_UserLogin initAction)
        {
            // map props to fields
            this.aUser1 = initAction.aUser1;
            this.aUser2 = initAction.aUser2;
            this.aHost = initAction.aHost;
            this.aClientHost = initAction.aClientHost;
            // The client type is optional: when the action has none, HasValue is false here and
            // stays false on aClientType.
            System.Nullable<ElleviaPlcClientType> aClientType__30 = initAction.aClientType;
            this.aClientType = aClientType__30;
            this.aClientAccount = initAction.aClientAccount;

            // disable warning since auto-generated and required API design.
#pragma warning disable 168

            System.GC.KeepAlive(this);
#pragma warning restore 168
        }

        // undefined default CTOR
        private SelroLix_Action_UserLoginEventArgs()
        {
        }


        // Map: user1 = aUser1
        private System.String user1;
        public System.String aUser1
        {
            get { return this.user1; }
            set { this.user1 = value; }
        }

        // Map: user2 = aUser2
        private System.String user2;
        public System.String aUser2
        {
            get { return this.user2; }
            set { this.user2 = value; }
        }

        // Map: host = aHost
        private System.String host;
        public System.String aHost
        {
            get { return this.host; }
            set { this.host = value; }
        }

        // Map: clientHost = aClientHost
        private System.String clientHost;
        public System.String aClientHost
        {
            get { return this.clientHost; }
            set { this.clientHost = value; }
        }

        // Map: clientType = aClientType
        private System.Nullable<ElleviaPlcClientType> clientType;
        /// <summary>
        /// Check HasValue before reading Value, because Value on an empty Nullable throws
        /// InvalidOperationException.
        /// </summary>
        public System.Nullable<ElleviaPlcClientType> aClientType
        {
            get { return this.clientType; }
            set { this.clientType = value; }
        }

        // Map: clientAccount = aClientAccount
        private System.String clientAccount;
        public System.String aClientAccount
        {
            get { return this.clientAccount; }
            set { this.clientAccount = value; }
        }
    }// end of class

} // end of namespace
