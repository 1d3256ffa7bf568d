/*
 * Event data for a set-image-brightness video action: the constructor reads the channel ID, sensor
 * kind and brightness value from the action, and properties expose each with a public get and set.
 */
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VideoSetImageBrightnessEventArgs : EventArgs
    {
        #region Constructor
        public SelroLix_Action_VideoSetImageBrightnessEventArgs(SelroLix_Action_VideoSetImageBrightness initAction)
        {
            aChannel = initAction.aChannel;
            aSensorType = initAction.aSensorType;
            aBrightness = initAction.aBrightness;
            // The collector treats this instance as reachable until after the third assignment.
            GC.KeepAlive(this);
        }
        private SelroLix_Action_VideoSetImageBrightnessEventArgs() { /* don't call this implicitly */ }
        #endregion

        #region Fields
        private GngMediaChannelID _aChannel;
        private GngVideoSensorKind _aSensorType;
        /// <summary>
        /// Any int is accepted; this class applies no range, so any limit must be enforced by
        /// whoever produces or consumes the value.
        /// </summary>
        private int _aBrightness;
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

        public int aBrightness
        {
            get { return _aBrightness; }
            set { _aBrightness = value; }
        }
        #endregion
    }
}
