/*
 * Wraps the viewer channel of a SelroLix_Action_CameraCyclePause action as event arguments. The
 * constructor copies aViewer, and the private constructor keeps outside code from creating an
 * instance without an action.
 */
using System;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_CameraCyclePause
    /// </summary>
    public class SelroLix_Action_CameraCyclePauseEventArgs : EventArgs
    {
       public SelroLix_Action_CameraCyclePauseEventArgs(SelroLix_Action_CameraCyclePause initAction)
       {
           this.aViewer = initAction.aViewer;
           GC.KeepAlive(this);
       }

       private SelroLix_Action_CameraCyclePauseEventArgs()
       {
       }

       public ElleviaMediaChannelID aViewer {get; set;}
    }
}
