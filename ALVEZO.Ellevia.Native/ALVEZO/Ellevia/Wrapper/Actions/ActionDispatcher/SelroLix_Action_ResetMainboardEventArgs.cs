/*
 * Signals a mainboard reset to event handlers with no payload. The action argument is never read,
 * so a null action is accepted.
 */
using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_ResetMainboardEventArgs : System.EventArgs
    {
        public SelroLix_Action_ResetMainboardEventArgs(SelroLix_Action_ResetMainboard initAction)
        {
        }

        private SelroLix_Action_ResetMainboardEventArgs() { }
    }
}
