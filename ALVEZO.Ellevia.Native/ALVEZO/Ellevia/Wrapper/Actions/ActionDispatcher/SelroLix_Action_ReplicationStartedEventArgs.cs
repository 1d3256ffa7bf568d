/*
 * Reports that replication started, with the same three values as the finished and stopped
 * arguments: server name, server GUID and database GUID, copied from the action.
 */
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_ReplicationStartedEventArgs : System.EventArgs
    {
        public SelroLix_Action_ReplicationStartedEventArgs(SelroLix_Action_ReplicationStarted initAction)
        {
            // This is the first read of initAction, so a null action throws before any field is
            // set.
            this.aServerName = initAction.aServerName;
            this.aServerGuid = initAction.aServerGuid;
            this.aDatabaseGuid = initAction.aDatabaseGuid;
            System.GC.KeepAlive(this);
        }

        private SelroLix_Action_ReplicationStartedEventArgs() { }

        private System.String _aServerName;
        public System.String aServerName { get { return _aServerName; } set { _aServerName = value; } }

        private System.Guid _aServerGuid;
        public System.Guid aServerGuid { get { return _aServerGuid; } set { _aServerGuid = value; } }

        private System.Guid _aDatabaseGuid;
        public System.Guid aDatabaseGuid { get { return _aDatabaseGuid; } set { _aDatabaseGuid = value; } }
    }
}
