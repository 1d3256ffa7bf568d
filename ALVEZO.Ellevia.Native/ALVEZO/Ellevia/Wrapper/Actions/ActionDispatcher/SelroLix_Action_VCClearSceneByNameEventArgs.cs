/*
 * Carries the viewer ID and scene name of a clear-scene-by-name action as event data; both are set
 * from the action in the constructor, after which any holder of the instance may read or replace
 * them.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VCClearSceneByNameEventArgs : EventArgs
    {
        #region Constructor
        /// <summary>
        /// Reads the action's members once; reassigning them on the action later does not change
        /// these fields.
        /// </summary>
        public SelroLix_Action_VCClearSceneByNameEventArgs(SelroLix_Action_VCClearSceneByName initAction)
        {
            aViewer = initAction.aViewer;
            aScene = initAction.aScene;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_VCClearSceneByNameEventArgs() { /* don't call this implicitly */ }
        #endregion

        #region Fields
        private GngMediaChannelID _aViewer;
        private string _aScene;
        #endregion

        #region Properties
        public GngMediaChannelID aViewer
        {
            get { return _aViewer; }
            set { _aViewer = value; }
        }

        public string aScene
        {
            get { return _aScene; }
            set { _aScene = value; }
        }
        #endregion
    }
}
