/*
 * Turns a setup-changed action into event data describing who changed what: user and host, date,
 * resource kind and ID, change kind, a details text, and the client host, type and account. The
 * constructor copies all ten values from the action once. Afterwards the properties are
 * independent get/set storage, so a handler that reassigns one value affects neither the action
 * nor the other properties.
 */
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SetupChangedEventArgs: EventArgs
    {
        private string _aUser;
        public string aUser
        {
            get { return this._aUser; }
            set { this._aUser = value; }
        }

        private string _aHost;
        public string aHost
        {
            get { return this._aHost; }
            set { this._aHost = value; }
        }

        private DateTimeOffset _aDate;
        public DateTimeOffset aDate
        {
            get { return this._aDate; }
            set { this._aDate = value; }
        }

        private GngPlcResourceKind _aResourceKind;
        public GngPlcResourceKind aResourceKind
        {
            get { return this._aResourceKind; }
            set { this._aResourceKind = value; }
        }

        /// <summary>
        /// The resource identifier is typed as an event type ID and is taken from the action
        /// without conversion.
        /// </summary>
        private GngEventTypeID _aResourceID;
        public GngEventTypeID aResourceID
        {
            get { return this._aResourceID; }
            set { this._aResourceID = value; }
        }

        private GngPlcResourceChangeKind _aChangeKind;
        public GngPlcResourceChangeKind aChangeKind
        {
            get { return this._aChangeKind; }
            set { this._aChangeKind = value; }
        }

        private string _aDetails;
        public string aDetails
        {
            get { return this._aDetails; }
            set { this._aDetails = value; }
        }

        private string _aClientHost;
        public string aClientHost
        {
            get { return this._aClientHost; }
            set { this._aClientHost = value; }
        }

        /// <summary>
        /// May be null; it is null exactly when the action's aClientType is null.
        /// </summary>
        private GngPlcClientType? _aClientType;
        public GngPlcClientType? aClientType
        {
            get { return this._aClientType; }
            set { this._aClientType = value; }
        }

        private string _aClientAccount;
        public string aClientAccount
        {
            get { return this._aClientAccount; }
            set { this._aClientAccount = value; }
        }
    

        /// <summary>
        /// Assignments follow declaration order. None depends on another, so their order has no
        /// effect on the result.
        /// </summary>
        public SelroLix_Action_SetupChangedEventArgs(SelroLix_Action_SetupChanged initAction)
        {
            this.aUser = initAction.aUser;
            this.aHost = initAction.aHost;
            this.aDate = initAction.aDate;
            this.aResourceKind = initAction.aResourceKind;
            this.aResourceID = initAction.aResourceID;
            this.aChangeKind = initAction.aChangeKind;
            this.aDetails = initAction.aDetails;
            this.aClientHost = initAction.aClientHost;
            this.aClientType = initAction.aClientType;
            this.aClientAccount = initAction.aClientAccount;
            // Keeps the instance reachable until all ten values are set.
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SetupChangedEventArgs() { }
    }
}
