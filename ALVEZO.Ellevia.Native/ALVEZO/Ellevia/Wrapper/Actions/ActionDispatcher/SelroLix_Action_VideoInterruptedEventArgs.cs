/*
 * Turns a video-interrupted action into event data by reading the channel ID and the time from it
 * at construction, then exposing both through get/set properties without checks.
 */
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VideoInterruptedEventArgs : EventArgs
    {
        #region Constructor
        public SelroLix_Action_VideoInterruptedEventArgs(SelroLix_Action_VideoInterrupted initAction)
        {
            aChannel = initAction.aChannel;
            aTime = initAction.aTime;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_VideoInterruptedEventArgs() { /* don't call this implicitly */ }
        #endregion

        #region Fields
        private GngMediaChannelID _aChannel;
        /// <summary>
        /// A DateTimeOffset carries its offset, so handlers get the time in the offset the action
        /// gave, not converted to local time or UTC.
        /// </summary>
        private DateTimeOffset _aTime;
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
        #endregion
    }
}
