/*
 * Wraps the camera channel of a SelroLix_Action_CameraLightOff action as event arguments by
 * copying aCamera once. The private constructor keeps outside code from creating an instance
 * without an action.
 */
using System;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_CameraLightOff
    /// </summary>
    public class SelroLix_Action_CameraLightOffEventArgs : EventArgs
    {
       public SelroLix_Action_CameraLightOffEventArgs(SelroLix_Action_CameraLightOff initAction)
       {
           this.aCamera = initAction.aCamera;
           GC.KeepAlive(this);
       }

       private SelroLix_Action_CameraLightOffEventArgs()
       {
       }

       public ElleviaMediaChannelID aCamera {get; set;}
    }
}
