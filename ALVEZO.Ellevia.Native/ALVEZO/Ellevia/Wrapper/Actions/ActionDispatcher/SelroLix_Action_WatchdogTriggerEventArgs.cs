using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_WatchdogTriggerEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_WatchdogTriggerEventArgs(SelroLix_Action_WatchdogTrigger initAction)
        {
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_WatchdogTriggerEventArgs()
        {
        }
    }
}
