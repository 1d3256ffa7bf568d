/*
 * Event data for a clock-setting action, holding the single date value copied from the action.
 * DateTimeOffset is a value type, so the copy is independent of the action.
 */
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SetClockEventArgs: EventArgs
    {
        private DateTimeOffset _aDate;
        public DateTimeOffset aDate
        {
            get { return this._aDate; }
            set { this._aDate = value; }
        }
    

        public SelroLix_Action_SetClockEventArgs(SelroLix_Action_SetClock initAction)
        {
            this.aDate = initAction.aDate;
        }
        private SelroLix_Action_SetClockEventArgs() { }
    }
}
