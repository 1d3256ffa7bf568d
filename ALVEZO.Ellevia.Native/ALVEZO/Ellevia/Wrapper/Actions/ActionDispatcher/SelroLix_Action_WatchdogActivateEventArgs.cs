using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_WatchdogActivateEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_WatchdogActivateEventArgs(SelroLix_Action_WatchdogActivate initAction)
        {
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_WatchdogActivateEventArgs()
        {
        }
    }
}
