/*
 * Matches the plain call-up arguments except that the position is a string, copied unchanged from
 * the Onvif call-up action.
 */
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_PrePosCallUpOnvifEventArgs : System.EventArgs
    {
        public SelroLix_Action_PrePosCallUpOnvifEventArgs(SelroLix_Action_PrePosCallUpOnvif initAction)
        {
            this.aCamera = initAction.aCamera;
            this.aPosition = initAction.aPosition;
            System.GC.KeepAlive(this);
        }

        private SelroLix_Action_PrePosCallUpOnvifEventArgs() { }

        private ElleviaMediaChannelID _aCamera;
        public ElleviaMediaChannelID aCamera { get { return _aCamera; } set { _aCamera = value; } }

        /// <summary>
        /// The constructor passes the action's value through with no null or empty check, so
        /// handlers see whatever the action held.
        /// </summary>
        private System.String _aPosition;
        public System.String aPosition { get { return _aPosition; } set { _aPosition = value; } }
    }
}
