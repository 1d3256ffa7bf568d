/*
 * Wraps the viewer channel of a SelroLix_Action_CameraCyclePrev action as event arguments. The
 * constructor copies aViewer, and the private constructor keeps outside code from creating an
 * instance without an action.
 */
using System;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_CameraCyclePrev
    /// </summary>
    public class SelroLix_Action_CameraCyclePrevEventArgs : EventArgs
    {
       public SelroLix_Action_CameraCyclePrevEventArgs(SelroLix_Action_CameraCyclePrev initAction)
       {
           this.aViewer = initAction.aViewer;
           GC.KeepAlive(this);
       }

       private SelroLix_Action_CameraCyclePrevEventArgs()
       {
       }

       public ElleviaMediaChannelID aViewer {get; set;}
    }
}
