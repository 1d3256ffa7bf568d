/*
 * Hands the camera channel ID and integer position of a preset-save action to event handlers, in
 * the same shape as the clear and call-up arguments.
 */
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_PrePosSaveEventArgs : System.EventArgs
    {
        public SelroLix_Action_PrePosSaveEventArgs(SelroLix_Action_PrePosSave initAction)
        {
            this.aCamera = initAction.aCamera;
            this.aPosition = initAction.aPosition;
            System.GC.KeepAlive(this);
        }

        private SelroLix_Action_PrePosSaveEventArgs() { }

        private ElleviaMediaChannelID _aCamera;
        public ElleviaMediaChannelID aCamera { get { return _aCamera; } set { _aCamera = value; } }

        /// <summary>
        /// The position is stored by value, so later changes to the action's position do not reach
        /// this object.
        /// </summary>
        private System.Int32 _aPosition;
        public System.Int32 aPosition { get { return _aPosition; } set { _aPosition = value; } }
    }
}
