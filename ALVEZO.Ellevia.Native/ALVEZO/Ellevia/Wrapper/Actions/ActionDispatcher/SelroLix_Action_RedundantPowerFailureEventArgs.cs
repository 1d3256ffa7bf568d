/*
 * Signals a redundant-power failure to event handlers with no payload. The constructor never reads
 * its action, so it does not fail on a null action.
 */
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_RedundantPowerFailureEventArgs : System.EventArgs
    {
        public SelroLix_Action_RedundantPowerFailureEventArgs(SelroLix_Action_RedundantPowerFailure initAction)
        {
        }

        private SelroLix_Action_RedundantPowerFailureEventArgs() { }
    }
}
