/*
 * Passes a preset-position call-up to event handlers, copying the camera channel ID and an integer
 * position from the action. The Onvif variant carries the position as a string instead.
 */
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_PrePosCallUpEventArgs : System.EventArgs
    {
        public SelroLix_Action_PrePosCallUpEventArgs(SelroLix_Action_PrePosCallUp initAction)
        {
            // Dereferences initAction, so a null action throws here.
            this.aCamera = initAction.aCamera;
            this.aPosition = initAction.aPosition;
            System.GC.KeepAlive(this);
        }

        private SelroLix_Action_PrePosCallUpEventArgs() { }

        private ElleviaMediaChannelID _aCamera;
        public ElleviaMediaChannelID aCamera { get { return _aCamera; } set { _aCamera = value; } }

        private System.Int32 _aPosition;
        public System.Int32 aPosition { get { return _aPosition; } set { _aPosition = value; } }
    }
}
