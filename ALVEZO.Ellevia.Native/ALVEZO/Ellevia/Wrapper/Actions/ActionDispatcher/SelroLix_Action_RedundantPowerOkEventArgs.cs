/*
 * Signals that redundant power is OK and carries no data. The action argument is never read, so a
 * null action does not throw.
 */
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_RedundantPowerOkEventArgs : System.EventArgs
    {
        public SelroLix_Action_RedundantPowerOkEventArgs(SelroLix_Action_RedundantPowerOk initAction)
        {
        }

        private SelroLix_Action_RedundantPowerOkEventArgs() { }
    }
}
