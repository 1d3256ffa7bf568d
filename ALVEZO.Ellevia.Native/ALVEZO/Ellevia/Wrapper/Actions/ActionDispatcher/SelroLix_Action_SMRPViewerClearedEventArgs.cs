/*
 * Event data for a viewer-cleared action that has no fields; the constructor accepts the action
 * but reads nothing from it.
 */
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SMRPViewerClearedEventArgs: EventArgs
    {
        public SelroLix_Action_SMRPViewerClearedEventArgs(SelroLix_Action_SMRPViewerCleared initAction)
        {
        }
        private SelroLix_Action_SMRPViewerClearedEventArgs() { }
    }
}
