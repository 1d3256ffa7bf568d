/*
 * Carries a removed-object event to handlers. The constructor copies the channel ID, the VCA type,
 * the trigger name and the object info from the action.
 */
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_RemovedObjectEventArgs : System.EventArgs
    {
        public SelroLix_Action_RemovedObjectEventArgs(SelroLix_Action_RemovedObject initAction)
        {
            this.aChannel = initAction.aChannel;
            this.aType = initAction.aType;
            this.aTriggerName = initAction.aTriggerName;
            this.aObjectInfo = initAction.aObjectInfo;
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Private, so outside code cannot create an instance without an action.
        /// </summary>
        private SelroLix_Action_RemovedObjectEventArgs() { }

        private ElleviaMediaChannelID _aChannel;
        public ElleviaMediaChannelID aChannel { get { return _aChannel; } set { _aChannel = value; } }

        private ElleviaVCAType _aType;
        public ElleviaVCAType aType { get { return _aType; } set { _aType = value; } }

        /// <summary>
        /// Trigger name and object info are strings passed through unchanged; the constructor does
        /// not parse or validate them.
        /// </summary>
        private System.String _aTriggerName;
        public System.String aTriggerName { get { return _aTriggerName; } set { _aTriggerName = value; } }

        private System.String _aObjectInfo;
        public System.String aObjectInfo { get { return _aObjectInfo; } set { _aObjectInfo = value; } }
    }
}
