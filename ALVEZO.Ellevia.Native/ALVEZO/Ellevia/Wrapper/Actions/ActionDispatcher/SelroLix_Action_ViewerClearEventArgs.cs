/*
 * Holds the viewer ID of a viewer-clear action for event handlers, read from the action in the
 * constructor and available through a property with a public get and set.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_ViewerClearEventArgs : EventArgs
    {
        #region Constructor
        public SelroLix_Action_ViewerClearEventArgs(SelroLix_Action_ViewerClear initAction)
        {
            aViewer = initAction.aViewer;
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Outside code cannot call this, so each instance it sees was built from a viewer-clear
        /// action.
        /// </summary>
        private SelroLix_Action_ViewerClearEventArgs() { /* don't call this implicitly */ }
        #endregion

        #region Fields
        private GngMediaChannelID _aViewer;
        #endregion

        #region Properties
        public GngMediaChannelID aViewer
        {
            get { return _aViewer; }
            set { _aViewer = value; }
        }
        #endregion
    }
}
