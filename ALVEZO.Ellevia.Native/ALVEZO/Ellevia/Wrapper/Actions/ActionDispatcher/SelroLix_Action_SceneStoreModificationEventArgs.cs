/*
 * Turns a scene-store modification action into event data: the viewer, the store's identity and
 * name, a timestamp, the modification type, and the user and client details. The constructor takes
 * every value from the action once. The nine properties then act as independent get/set storage
 * with no checks between them, so if aSceneStoreID is reassigned, aSceneStoreName is not kept
 * consistent with it.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SceneStoreModificationEventArgs: EventArgs
    {
        private GngMediaChannelID _aViewer;
        public GngMediaChannelID aViewer
        {
            get { return this._aViewer; }
            set { this._aViewer = value; }
        }

        private Guid _aSceneStoreID;
        public Guid aSceneStoreID
        {
            get { return this._aSceneStoreID; }
            set { this._aSceneStoreID = value; }
        }

        private string _aSceneStoreName;
        public string aSceneStoreName
        {
            get { return this._aSceneStoreName; }
            set { this._aSceneStoreName = value; }
        }

        private DateTimeOffset _aTimeStamp;
        public DateTimeOffset aTimeStamp
        {
            get { return this._aTimeStamp; }
            set { this._aTimeStamp = value; }
        }

        private GngPlcSceneStoreModificationType _aModificationType;
        public GngPlcSceneStoreModificationType aModificationType
        {
            get { return this._aModificationType; }
            set { this._aModificationType = value; }
        }

        private string _aUser;
        public string aUser
        {
            get { return this._aUser; }
            set { this._aUser = value; }
        }

        private string _aClientHost;
        public string aClientHost
        {
            get { return this._aClientHost; }
            set { this._aClientHost = value; }
        }

        /// <summary>
        /// May be null; it holds null whenever the action's aClientType is null. The string client
        /// fields likewise pass through unchanged, including null.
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
        /// Copies the nine action values in declaration order. The Guid and DateTimeOffset are
        /// value copies, so they stay independent of the action afterwards.
        /// </summary>
        public SelroLix_Action_SceneStoreModificationEventArgs(SelroLix_Action_SceneStoreModification initAction)
        {
            this.aViewer = initAction.aViewer;
            this.aSceneStoreID = initAction.aSceneStoreID;
            this.aSceneStoreName = initAction.aSceneStoreName;
            this.aTimeStamp = initAction.aTimeStamp;
            this.aModificationType = initAction.aModificationType;
            this.aUser = initAction.aUser;
            this.aClientHost = initAction.aClientHost;
            this.aClientType = initAction.aClientType;
            this.aClientAccount = initAction.aClientAccount;
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Private, so code outside this class can only build an instance from an action.
        /// </summary>
        private SelroLix_Action_SceneStoreModificationEventArgs() { }
    }
}
