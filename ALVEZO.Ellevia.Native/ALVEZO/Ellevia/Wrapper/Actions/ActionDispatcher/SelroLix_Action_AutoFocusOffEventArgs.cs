/*
 * Wraps the camera channel of a SelroLix_Action_AutoFocusOff action as event arguments by copying
 * aCamera once in the constructor. The private constructor keeps outside code from creating an
 * instance without an action.
 */
using System;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_AutoFocusOff
    /// </summary>
    public class SelroLix_Action_AutoFocusOffEventArgs : EventArgs
    {
       public SelroLix_Action_AutoFocusOffEventArgs(SelroLix_Action_AutoFocusOff initAction)
       {
           this.aCamera = initAction.aCamera;
           GC.KeepAlive(this);
       }

       private SelroLix_Action_AutoFocusOffEventArgs()
       {
       }

       public ElleviaMediaChannelID aCamera {get; set;}
    }
}
