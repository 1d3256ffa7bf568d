/*
 * Wraps a SelroLix_Action_CameraRAWOutput action as event arguments by copying the camera channel
 * and the aOutput string unchanged.
 */
using System;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_CameraRAWOutput
    /// </summary>
    public class SelroLix_Action_CameraRAWOutputEventArgs : EventArgs
    {
       public SelroLix_Action_CameraRAWOutputEventArgs(SelroLix_Action_CameraRAWOutput initAction)
       {
           this.aCamera = initAction.aCamera;
           this.aOutput = initAction.aOutput;
           // GC.KeepAlive(this) keeps this instance reachable for the garbage collector at least
           // until the copies above finish.
           GC.KeepAlive(this);
       }

       private SelroLix_Action_CameraRAWOutputEventArgs()
       {
       }

       public ElleviaMediaChannelID aCamera {get; set;}
       public string aOutput {get; set;}
    }
}
