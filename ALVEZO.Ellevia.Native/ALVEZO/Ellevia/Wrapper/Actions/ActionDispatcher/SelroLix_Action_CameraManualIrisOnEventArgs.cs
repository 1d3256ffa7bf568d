/*
 * Wraps the camera channel of a SelroLix_Action_CameraManualIrisOn action as event arguments by
 * copying aCamera once in the constructor. The private constructor keeps outside code from
 * creating an instance without an action.
 */
using System;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_CameraManualIrisOn
    /// </summary>
    public class SelroLix_Action_CameraManualIrisOnEventArgs : EventArgs
    {
       public SelroLix_Action_CameraManualIrisOnEventArgs(SelroLix_Action_CameraManualIrisOn initAction)
       {
           this.aCamera = initAction.aCamera;
           GC.KeepAlive(this);
       }

       private SelroLix_Action_CameraManualIrisOnEventArgs()
       {
       }

       public ElleviaMediaChannelID aCamera {get; set;}
    }
}
