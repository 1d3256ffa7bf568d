/*
 * Wraps a set-image-saturation video action as event data: the channel ID, sensor kind and
 * saturation are read from the action once in the constructor and are then reachable through
 * get/set properties.
 */
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VideoSetImageSaturationEventArgs : EventArgs
    {
        #region Constructor
        public SelroLix_Action_VideoSetImageSaturationEventArgs(SelroLix_Action_VideoSetImageSaturation initAction)
        {
            aChannel = initAction.aChannel;
            aSensorType = initAction.aSensorType;
            aSaturation = initAction.aSaturation;
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Private, leaving the action-taking constructor as the only public way in.
        /// </summary>
        private SelroLix_Action_VideoSetImageSaturationEventArgs() { /* don't call this implicitly */ }
        #endregion

        #region Fields
        private GngMediaChannelID _aChannel;
        private GngVideoSensorKind _aSensorType;
        /// <summary>
        /// Stored as the action gives it, with no clamping; a handler that needs a bounded value
        /// must check it itself.
        /// </summary>
        private int _aSaturation;
        #endregion

        #region Properties
        public GngMediaChannelID aChannel
        {
            get { return _aChannel; }
            set { _aChannel = value; }
        }

        public GngVideoSensorKind aSensorType
        {
            get { return _aSensorType; }
            set { _aSensorType = value; }
        }

        public int aSaturation
        {
            get { return _aSaturation; }
            set { _aSaturation = value; }
        }
        #endregion
    }
}
