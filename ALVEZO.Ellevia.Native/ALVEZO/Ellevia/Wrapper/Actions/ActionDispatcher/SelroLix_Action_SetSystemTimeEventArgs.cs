/*
 * Event data for a system time action, holding only the timestamp copied from the action. As a
 * DateTimeOffset, it keeps its offset from UTC along with the date and time.
 */
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SetSystemTimeEventArgs: EventArgs
    {
        private DateTimeOffset _aTimeStamp;
        public DateTimeOffset aTimeStamp
        {
            get { return this._aTimeStamp; }
            set { this._aTimeStamp = value; }
        }
    

        public SelroLix_Action_SetSystemTimeEventArgs(SelroLix_Action_SetSystemTime initAction)
        {
            this.aTimeStamp = initAction.aTimeStamp;
        }
        private SelroLix_Action_SetSystemTimeEventArgs() { }
    }
}
