/*
 * Carries the viewer ID of a clear-text-output viewer action as event data; the constructor reads
 * it from the action, and the property hands it out or replaces it without checks.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_ViewerClearTextOutputEventArgs : EventArgs
    {
        #region Constructor
        public SelroLix_Action_ViewerClearTextOutputEventArgs(SelroLix_Action_ViewerClearTextOutput initAction)
        {
            aViewer = initAction.aViewer;
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Private, so instances made outside the class always come from a clear-text-output
        /// action.
        /// </summary>
        private SelroLix_Action_ViewerClearTextOutputEventArgs() { /* don't call this implicitly */ }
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
