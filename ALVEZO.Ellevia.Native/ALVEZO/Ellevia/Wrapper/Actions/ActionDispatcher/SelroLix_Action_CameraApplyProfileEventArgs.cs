/*
 * Wraps a SelroLix_Action_CameraApplyProfile action as event arguments by copying the camera
 * channel and the profile string.
 */
using System;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_CameraApplyProfile
    /// </summary>
    public class SelroLix_Action_CameraApplyProfileEventArgs : EventArgs
    {
       public SelroLix_Action_CameraApplyProfileEventArgs(SelroLix_Action_CameraApplyProfile initAction)
       {
           this.aCamera = initAction.aCamera;
           this.aProfile = initAction.aProfile;
           GC.KeepAlive(this);
       }

       /// <summary>
       /// Private, so an instance always comes from an action unless it is created inside this
       /// class.
       /// </summary>
       private SelroLix_Action_CameraApplyProfileEventArgs()
       {
       }

       public ElleviaMediaChannelID aCamera {get; set;}
       public string aProfile {get; set;}
    }
}
