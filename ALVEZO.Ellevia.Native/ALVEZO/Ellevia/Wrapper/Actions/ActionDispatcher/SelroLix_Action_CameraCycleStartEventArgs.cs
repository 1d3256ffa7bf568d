/*
 * Wraps a SelroLix_Action_CameraCycleStart action as event arguments by copying the viewer
 * channel, an int cycle ID and a cycle name string.
 */
using System;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_CameraCycleStart
    /// </summary>
    public class SelroLix_Action_CameraCycleStartEventArgs : EventArgs
    {
       public SelroLix_Action_CameraCycleStartEventArgs(SelroLix_Action_CameraCycleStart initAction)
       {
           this.aViewer = initAction.aViewer;
           this.aCycleID = initAction.aCycleID;
           this.aCycleName = initAction.aCycleName;
           GC.KeepAlive(this);
       }

       /// <summary>
       /// Private, so outside code must supply an action; an instance built here has aCycleID 0 and
       /// a null aCycleName.
       /// </summary>
       private SelroLix_Action_CameraCycleStartEventArgs()
       {
       }

       public ElleviaMediaChannelID aViewer {get; set;}
       public int aCycleID {get; set;} = default(int);
       public string aCycleName {get; set;}
    }
}
