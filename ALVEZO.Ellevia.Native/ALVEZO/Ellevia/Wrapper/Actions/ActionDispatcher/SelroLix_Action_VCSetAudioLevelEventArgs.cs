/*
 * Turns a set-audio-level viewer action into event data by reading its viewer ID and audio level
 * in the constructor; handlers reach both values through unchecked get/set properties.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VCSetAudioLevelEventArgs : EventArgs
    {
        #region Constructor
        public SelroLix_Action_VCSetAudioLevelEventArgs(SelroLix_Action_VCSetAudioLevel initAction)
        {
            aViewer = initAction.aViewer;
            aAudioLevel = initAction.aAudioLevel;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_VCSetAudioLevelEventArgs() { /* don't call this implicitly */ }
        #endregion

        #region Fields
        private GngMediaChannelID _aViewer;
        /// <summary>
        /// Taken as the action gives it; no range is enforced here, so any int value, including
        /// negative ones, passes through.
        /// </summary>
        private int _aAudioLevel;
        #endregion

        #region Properties
        public GngMediaChannelID aViewer
        {
            get { return _aViewer; }
            set { _aViewer = value; }
        }

        public int aAudioLevel
        {
            get { return _aAudioLevel; }
            set { _aAudioLevel = value; }
        }
        #endregion
    }
}
