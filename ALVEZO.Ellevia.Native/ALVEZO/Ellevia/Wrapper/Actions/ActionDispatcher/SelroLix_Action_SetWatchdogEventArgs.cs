/*
 * Event data for a watchdog action, holding a single int timeout copied from the action. The value
 * is stored as given, so zero or negative timeouts reach handlers unchanged.
 */
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SetWatchdogEventArgs: EventArgs
    {
        private int _aTimeout;
        public int aTimeout
        {
            get { return this._aTimeout; }
            set { this._aTimeout = value; }
        }
    

        public SelroLix_Action_SetWatchdogEventArgs(SelroLix_Action_SetWatchdog initAction)
        {
            this.aTimeout = initAction.aTimeout;
        }
        private SelroLix_Action_SetWatchdogEventArgs() { }
    }
}
