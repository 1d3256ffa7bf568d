/*
 * Wraps the filter string of a SelroLix_Action_BlockingFilterDeactivate action as event arguments.
 * The constructor copies aFilter, and the private constructor keeps outside code from building an
 * instance without an action.
 */
using System;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_BlockingFilterDeactivate
    /// </summary>
    public class SelroLix_Action_BlockingFilterDeactivateEventArgs : EventArgs
    {
       public SelroLix_Action_BlockingFilterDeactivateEventArgs(SelroLix_Action_BlockingFilterDeactivate initAction)
       {
           this.aFilter = initAction.aFilter;
           GC.KeepAlive(this);
       }

       private SelroLix_Action_BlockingFilterDeactivateEventArgs()
       {
       }

       public string aFilter {get; set;}
    }
}
