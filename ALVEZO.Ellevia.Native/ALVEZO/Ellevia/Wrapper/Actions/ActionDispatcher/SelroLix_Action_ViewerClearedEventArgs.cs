/*
 * Event data for a viewer-cleared notification: the constructor copies the viewer ID, client host,
 * client type and client account from the action, and properties expose all four with a public get
 * and set.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_ViewerClearedEventArgs : EventArgs
    {
        #region Constructor
        public SelroLix_Action_ViewerClearedEventArgs(SelroLix_Action_ViewerCleared initAction)
        {
            aViewer = initAction.aViewer;
            aClientHost = initAction.aClientHost;
            aClientType = initAction.aClientType;
            aClientAccount = initAction.aClientAccount;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_ViewerClearedEventArgs() { /* don't call this implicitly */ }
        #endregion
        #region Fields
        private GngMediaChannelID _aViewer;
        /// <summary>
        /// Host and account strings are stored as the action returned them and may be null or
        /// empty; nothing here defaults them.
        /// </summary>
        private string _aClientHost;
        private GngPlcClientType? _aClientType; // This can be NULL!
        private string _aClientAccount;
        #endregion
        #region Properties
        public GngMediaChannelID aViewer { get { return _aViewer; } set { _aViewer = value; } }
        public string aClientHost { get { return _aClientHost; } set { _aClientHost = value; } }
        /// <summary>
        /// Handlers must deal with the case where no client type is present before they use it.
        /// </summary>
        public GngPlcClientType? aClientType { get { return _aClientType; } set { _aClientType = value; } }
        public string aClientAccount { get { return _aClientAccount; } set { _aClientAccount = value; } }
        #endregion
    }
}
