/*
 * Event data for setting a camera's text. The constructor copies the target camera and the text
 * string from the action, and the string is stored as given, including null or empty.
 */
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SetCameraTextEventArgs: EventArgs
    {
        private GngMediaChannelID _aCamera;
        public GngMediaChannelID aCamera
        {
            get { return this._aCamera; }
            set { this._aCamera = value; }
        }

        private string _aText;
        public string aText
        {
            get { return this._aText; }
            set { this._aText = value; }
        }
    

        public SelroLix_Action_SetCameraTextEventArgs(SelroLix_Action_SetCameraText initAction)
        {
            this.aCamera = initAction.aCamera;
            this.aText = initAction.aText;
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Private, so instances only come from an action.
        /// </summary>
        private SelroLix_Action_SetCameraTextEventArgs() { }
    }
}
