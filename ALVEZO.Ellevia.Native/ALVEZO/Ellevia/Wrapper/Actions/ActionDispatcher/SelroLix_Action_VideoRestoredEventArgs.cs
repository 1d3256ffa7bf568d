/*
 * Event data for a video-restored action: the constructor copies the channel ID, time and gap from
 * the action, and the three properties read or replace them with no check or conversion.
 */
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VideoRestoredEventArgs : EventArgs
    {
        #region Constructor
        public SelroLix_Action_VideoRestoredEventArgs(SelroLix_Action_VideoRestored initAction)
        {
            aChannel = initAction.aChannel;
            aTime = initAction.aTime;
            aGap = initAction.aGap;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_VideoRestoredEventArgs() { /* don't call this implicitly */ }
        #endregion

        #region Fields
        private GngMediaChannelID _aChannel;
        private DateTimeOffset _aTime;
        /// <summary>
        /// Stored as an int exactly as the action supplies it; no unit, sign or range rule is
        /// applied here, so a zero or negative gap passes through.
        /// </summary>
        private int _aGap;
        #endregion

        #region Properties
        public GngMediaChannelID aChannel
        {
            get { return _aChannel; }
            set { _aChannel = value; }
        }

        public DateTimeOffset aTime
        {
            get { return _aTime; }
            set { _aTime = value; }
        }

        public int aGap
        {
            get { return _aGap; }
            set { _aGap = value; }
        }
        #endregion
    }
}
