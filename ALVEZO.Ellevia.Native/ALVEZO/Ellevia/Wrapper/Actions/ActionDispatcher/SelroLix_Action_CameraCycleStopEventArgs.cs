/*
 * Wraps the viewer channel of a SelroLix_Action_CameraCycleStop action as event arguments. The
 * constructor copies aViewer, and the private constructor keeps outside code from creating an
 * instance without an action.
 */
using System;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_CameraCycleStop
    /// </summary>
    public class SelroLix_Action_CameraCycleStopEventArgs : EventArgs
    {
       public SelroLix_Action_CameraCycleStopEventArgs(SelroLix_Action_CameraCycleStop initAction)
       {
           this.aViewer = initAction.aViewer;
           GC.KeepAlive(this);
       }

       private SelroLix_Action_CameraCycleStopEventArgs()
       {
       }

       public ElleviaMediaChannelID aViewer {get; set;}
    }
}
