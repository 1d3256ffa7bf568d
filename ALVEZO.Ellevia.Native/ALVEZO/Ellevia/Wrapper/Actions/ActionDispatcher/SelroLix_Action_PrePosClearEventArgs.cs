/*
 * Hands the camera channel ID and integer position of a preset-clear action to event handlers;
 * both are copied once, in the constructor.
 */
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_PrePosClearEventArgs : System.EventArgs
    {
        public SelroLix_Action_PrePosClearEventArgs(SelroLix_Action_PrePosClear initAction)
        {
            this.aCamera = initAction.aCamera;
            this.aPosition = initAction.aPosition;
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Private, so outside code must build instances from an action.
        /// </summary>
        private SelroLix_Action_PrePosClearEventArgs() { }

        private ElleviaMediaChannelID _aCamera;
        public ElleviaMediaChannelID aCamera { get { return _aCamera; } set { _aCamera = value; } }

        private System.Int32 _aPosition;
        public System.Int32 aPosition { get { return _aPosition; } set { _aPosition = value; } }
    }
}
