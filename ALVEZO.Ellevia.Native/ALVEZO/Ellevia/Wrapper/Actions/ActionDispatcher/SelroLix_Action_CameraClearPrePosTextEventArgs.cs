/*
 * Wraps a SelroLix_Action_CameraClearPrePosText action as event arguments by copying the camera
 * channel and the int position.
 */
using System;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_CameraClearPrePosText
    /// </summary>
    public class SelroLix_Action_CameraClearPrePosTextEventArgs : EventArgs
    {
       public SelroLix_Action_CameraClearPrePosTextEventArgs(SelroLix_Action_CameraClearPrePosText initAction)
       {
           this.aCamera = initAction.aCamera;
           this.aPosition = initAction.aPosition;
           GC.KeepAlive(this);
       }

       /// <summary>
       /// Private, so outside code must supply an action; an instance made here keeps aPosition at
       /// 0.
       /// </summary>
       private SelroLix_Action_CameraClearPrePosTextEventArgs()
       {
       }

       public ElleviaMediaChannelID aCamera {get; set;}
       public int aPosition {get; set;} = default(int);
    }
}
