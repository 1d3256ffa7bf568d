/*
 * Reports that replication finished. It copies server name, server GUID and database GUID from the
 * action so handlers can tell which server and database the event concerns.
 */
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_ReplicationFinishedEventArgs : System.EventArgs
    {
        public SelroLix_Action_ReplicationFinishedEventArgs(SelroLix_Action_ReplicationFinished initAction)
        {
            this.aServerName = initAction.aServerName;
            this.aServerGuid = initAction.aServerGuid;
            this.aDatabaseGuid = initAction.aDatabaseGuid;
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Private, so outside the class, instances come only through the action constructor.
        /// </summary>
        private SelroLix_Action_ReplicationFinishedEventArgs() { }

        private System.String _aServerName;
        public System.String aServerName { get { return _aServerName; } set { _aServerName = value; } }

        /// <summary>
        /// Both GUIDs are value types, so this object holds its own copies, independent of the
        /// action.
        /// </summary>
        private System.Guid _aServerGuid;
        public System.Guid aServerGuid { get { return _aServerGuid; } set { _aServerGuid = value; } }

        private System.Guid _aDatabaseGuid;
        public System.Guid aDatabaseGuid { get { return _aDatabaseGuid; } set { _aDatabaseGuid = value; } }
    }
}
