/*
 * Wraps a viewer-connected action as event data by copying its aServer and aChannel values into
 * settable properties during construction. The private parameterless constructor means outside
 * code can only create an instance from an action.
 */
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SMRPViewerConnectedEventArgs: EventArgs
    {
        private string _aServer;
        public string aServer
        {
            get { return this._aServer; }
            set { this._aServer = value; }
        }

        private GngMediaChannelID _aChannel;
        public GngMediaChannelID aChannel
        {
            get { return this._aChannel; }
            set { this._aChannel = value; }
        }
    

        public SelroLix_Action_SMRPViewerConnectedEventArgs(SelroLix_Action_SMRPViewerConnected initAction)
        {
            this.aServer = initAction.aServer;
            this.aChannel = initAction.aChannel;
            // Keeps the new instance reachable up to this point of the constructor.
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SMRPViewerConnectedEventArgs() { }
    }
}
