/*
 * Carries a viewer alarm-queue notification as EventArgs: the viewer, the reported alarm state,
 * the alarm ID, the event type ID, and the client host, optional client type and client account.
 * The constructor reads the seven values from the action once, in declaration order, and stores
 * them in private fields. The public properties then get or set only those fields.
 */
using System;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VCAlarmQueueNotificationEventArgs : System.EventArgs
    {
        /// <summary>
        /// A null action throws NullReferenceException at the first property read, before any field
        /// is assigned.
        /// </summary>
        public SelroLix_Action_VCAlarmQueueNotificationEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions.SelroLix_Action_VCAlarmQueueNotification initAction)
        {
            // map props to fields
            this.aViewer = initAction.aViewer;
            this.aNotification = initAction.aNotification;
            // The alarm ID is a 64-bit value, the same type the confirm, remove and select
            // by-instance arguments use, so it can be handed to them without narrowing.
            this.aAlarmID = initAction.aAlarmID;
            this.aTypeID = initAction.aTypeID;
            this.aClientHost = initAction.aClientHost;
            // When the action carries no client type, both the local and aClientType have HasValue
            // false, and reading Value on them throws InvalidOperationException.
            System.Nullable<ElleviaPlcClientType> aClientType__33 = initAction.aClientType;
            this.aClientType = aClientType__33;
            this.aClientAccount = initAction.aClientAccount;

            // disable warning since auto-generated and required API design.
#pragma warning disable 168

            System.GC.KeepAlive(this);
#pragma warning restore 168
        }

        // undefined default CTOR
        private SelroLix_Action_VCAlarmQueueNotificationEventArgs()
        {
        }


        // Map: viewer = aViewer
        private ElleviaMediaChannelID viewer;
        public ElleviaMediaChannelID aViewer
        {
            get { return this.viewer; }
            set { this.viewer = value; }
        }

        // Map: notification = aNotification
        private ElleviaPlcViewerAlarmState notification;
        public ElleviaPlcViewerAlarmState aNotification
        {
            get { return this.notification; }
            set { this.notification = value; }
        }

        // Map: alarmID = aAlarmID
        private System.Int64 alarmID;
        public System.Int64 aAlarmID
        {
            get { return this.alarmID; }
            set { this.alarmID = value; }
        }

        // Map: typeID = aTypeID
        private ElleviaEventTypeID typeID;
        public ElleviaEventTypeID aTypeID
        {
            get { return this.typeID; }
            set { this.typeID = value; }
        }

        // Map: clientHost = aClientHost
        private System.String clientHost;
        /// <summary>
        /// Client host and client account are stored as given, so either may be null and no default
        /// is filled in.
        /// </summary>
        public System.String aClientHost
        {
            get { return this.clientHost; }
            set { this.clientHost = value; }
        }

        // Map: clientType = aClientType
        private System.Nullable<ElleviaPlcClientType> clientType;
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
