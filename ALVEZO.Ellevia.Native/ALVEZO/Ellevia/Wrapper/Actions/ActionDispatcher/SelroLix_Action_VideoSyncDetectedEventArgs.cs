/*
 * Event data for a sync-detected video action, carrying only the channel ID that the constructor
 * reads from the action; the property lets handlers read or replace it.
 */
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VideoSyncDetectedEventArgs : EventArgs
    {
        #region Constructor
        public SelroLix_Action_VideoSyncDetectedEventArgs(SelroLix_Action_VideoSyncDetected initAction)
        {
            aChannel = initAction.aChannel;
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Private, so any instance built outside this class comes from a sync-detected action.
        /// </summary>
        private SelroLix_Action_VideoSyncDetectedEventArgs() { /* don't call this implicitly */ }
        #endregion

        #region Fields
        private GngMediaChannelID _aChannel;
        #endregion

        #region Properties
        public GngMediaChannelID aChannel
        {
            get { return _aChannel; }
            set { _aChannel = value; }
        }
        #endregion
    }
}
