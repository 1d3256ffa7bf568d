/*
 * Packages a change-scene-by-name action as event data, reading the viewer ID and scene name from
 * it once at construction and then exposing both through properties with public getters and
 * setters.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VCChangeSceneByNameEventArgs : EventArgs
    {
        #region Constructor
        public SelroLix_Action_VCChangeSceneByNameEventArgs(SelroLix_Action_VCChangeSceneByName initAction)
        {
            aViewer = initAction.aViewer;
            aScene = initAction.aScene;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_VCChangeSceneByNameEventArgs() { /* don't call this implicitly */ }
        #endregion

        #region Fields
        private GngMediaChannelID _aViewer;
        /// <summary>
        /// Holds the string reference the action returned; strings are immutable, so reassigning
        /// the action's scene later does not reach this field.
        /// </summary>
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
