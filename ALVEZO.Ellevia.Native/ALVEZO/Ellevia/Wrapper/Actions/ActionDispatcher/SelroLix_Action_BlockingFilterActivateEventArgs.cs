/*
 * Wraps the filter string of a SelroLix_Action_BlockingFilterActivate action as event arguments.
 * The constructor copies aFilter, and the private constructor keeps outside code from building an
 * instance without an action.
 */
using System;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_BlockingFilterActivate
    /// </summary>
    public class SelroLix_Action_BlockingFilterActivateEventArgs : EventArgs
    {
       public SelroLix_Action_BlockingFilterActivateEventArgs(SelroLix_Action_BlockingFilterActivate initAction)
       {
           this.aFilter = initAction.aFilter;
           GC.KeepAlive(this);
       }

       private SelroLix_Action_BlockingFilterActivateEventArgs()
       {
       }

       public string aFilter {get; set;}
    }
}
