/*
 * Carries a viewer ID and a map name taken from a change-map-by-name action to event handlers; the
 * constructor is the only path from the action to the fields, and the properties neither validate
 * nor transform them.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VCChangeMapByNameEventArgs : EventArgs
    {
        #region Constructor
        public SelroLix_Action_VCChangeMapByNameEventArgs(SelroLix_Action_VCChangeMapByName initAction)
        {
            aViewer = initAction.aViewer;
            aMap = initAction.aMap;
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Private, so the public constructor is the only way other code can create an instance.
        /// </summary>
        private SelroLix_Action_VCChangeMapByNameEventArgs() { /* don't call this implicitly */ }
        #endregion

        #region Fields
        private GngMediaChannelID _aViewer;
        private string _aMap;
        #endregion

        #region Properties
        public GngMediaChannelID aViewer
        {
            get { return _aViewer; }
            set { _aViewer = value; }
        }

        public string aMap
        {
            get { return _aMap; }
            set { _aMap = value; }
        }
        #endregion
    }
}
