/*
 * Reports replication progress to event handlers. The constructor copies the server name and
 * GUIDs, the current sample's ID and time, a read-only-mode flag, and the newest sample's ID and
 * time from the action. Handlers can compare the current pair with the newest pair: for example, a
 * current ID of 900 against a newest ID of 1000 gives a gap of 100.
 */
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_ReplicationProgressEventArgs : System.EventArgs
    {
        public SelroLix_Action_ReplicationProgressEventArgs(SelroLix_Action_ReplicationProgress initAction)
        {
            this.aServerName = initAction.aServerName;
            this.aServerGuid = initAction.aServerGuid;
            this.aDatabaseGuid = initAction.aDatabaseGuid;
            this.aCurrentSampleId = initAction.aCurrentSampleId;
            this.aCurrentSampleTime = initAction.aCurrentSampleTime;
            this.aReadOnlyModeActive = initAction.aReadOnlyModeActive;
            this.aNewestSampleId = initAction.aNewestSampleId;
            this.aNewestSampleTime = initAction.aNewestSampleTime;
            System.GC.KeepAlive(this);
        }

        private SelroLix_Action_ReplicationProgressEventArgs() { }

        private System.String _aServerName;
        public System.String aServerName { get { return _aServerName; } set { _aServerName = value; } }

        private System.Guid _aServerGuid;
        public System.Guid aServerGuid { get { return _aServerGuid; } set { _aServerGuid = value; } }

        private System.Guid _aDatabaseGuid;
        public System.Guid aDatabaseGuid { get { return _aDatabaseGuid; } set { _aDatabaseGuid = value; } }

        private System.Int64 _aCurrentSampleId;
        /// <summary>
        /// Int64, so sample IDs beyond the Int32 range are kept without truncation.
        /// </summary>
        public System.Int64 aCurrentSampleId { get { return _aCurrentSampleId; } set { _aCurrentSampleId = value; } }

        private System.DateTimeOffset _aCurrentSampleTime;
        /// <summary>
        /// DateTimeOffset stores its offset along with the time, and two values from different
        /// zones compare by their UTC instant.
        /// </summary>
        public System.DateTimeOffset aCurrentSampleTime { get { return _aCurrentSampleTime; } set { _aCurrentSampleTime = value; } }

        private System.Boolean _aReadOnlyModeActive;
        /// <summary>
        /// MarshalAs U1 marshals the getter's return and the setter's parameter as a one-byte
        /// boolean, instead of the default four-byte BOOL, when they cross into native code.
        /// </summary>
        public System.Boolean aReadOnlyModeActive { [return: MarshalAs(UnmanagedType.U1)] get { return _aReadOnlyModeActive; } [param: MarshalAs(UnmanagedType.U1)] set { _aReadOnlyModeActive = value; } }

        private System.Int64 _aNewestSampleId;
        public System.Int64 aNewestSampleId { get { return _aNewestSampleId; } set { _aNewestSampleId = value; } }

        private System.DateTimeOffset _aNewestSampleTime;
        public System.DateTimeOffset aNewestSampleTime { get { return _aNewestSampleTime; } set { _aNewestSampleTime = value; } }
    }
}
