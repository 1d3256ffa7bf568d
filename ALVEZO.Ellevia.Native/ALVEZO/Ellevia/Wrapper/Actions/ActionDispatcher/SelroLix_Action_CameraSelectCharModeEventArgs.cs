/*
 * Wraps a SelroLix_Action_CameraSelectCharMode action as event arguments by copying the camera
 * channel and the int mode.
 */
using System;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_CameraSelectCharMode
    /// </summary>
    public class SelroLix_Action_CameraSelectCharModeEventArgs : EventArgs
    {
       public SelroLix_Action_CameraSelectCharModeEventArgs(SelroLix_Action_CameraSelectCharMode initAction)
       {
           this.aCamera = initAction.aCamera;
           this.aMode = initAction.aMode;
           GC.KeepAlive(this);
       }

       private SelroLix_Action_CameraSelectCharModeEventArgs()
       {
       }

       public ElleviaMediaChannelID aCamera {get; set;}
       /// <summary>
       /// The mode is a plain int rather than an enum like the other mode properties, so nothing
       /// here limits it to named values.
       /// </summary>
       public int aMode {get; set;} = default(int);
    }
}
