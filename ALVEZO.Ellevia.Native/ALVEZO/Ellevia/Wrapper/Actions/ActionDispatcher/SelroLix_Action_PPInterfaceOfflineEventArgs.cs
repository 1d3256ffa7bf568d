/*
 * Copies the interface ID of an interface-offline action into an EventArgs object for event
 * handlers; that ID is the only value it carries.
 */
using ALVEZO.Ellevia.Wrapper.Actions.PPActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_PPInterfaceOfflineEventArgs : System.EventArgs
    {
        public SelroLix_Action_PPInterfaceOfflineEventArgs(SelroLix_Action_PPInterfaceOffline initAction)
        {
            this.aInterfaceID = initAction.aInterfaceID;
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Private, so an instance cannot be built from outside the class without an action.
        /// </summary>
        private SelroLix_Action_PPInterfaceOfflineEventArgs() { }

        private string _aInterfaceID;
        public string aInterfaceID { get { return _aInterfaceID; } set { _aInterfaceID = value; } }
    }
}
