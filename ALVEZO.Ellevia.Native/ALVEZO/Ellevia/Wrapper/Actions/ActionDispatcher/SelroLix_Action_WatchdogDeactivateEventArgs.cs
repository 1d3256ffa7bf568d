using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_WatchdogDeactivateEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_WatchdogDeactivateEventArgs(SelroLix_Action_WatchdogDeactivate initAction)
        {
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_WatchdogDeactivateEventArgs()
        {
        }
    }
}
