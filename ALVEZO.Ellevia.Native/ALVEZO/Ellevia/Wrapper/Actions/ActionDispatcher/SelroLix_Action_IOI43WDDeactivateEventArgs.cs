using System;
using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_IOI43WDDeactivateEventArgs
    ///</summary>
    public class SelroLix_Action_IOI43WDDeactivateEventArgs : System.EventArgs
    {
        ///<summary>
        ///EventArgs for SelroLix_Action_IOI43WDDeactivate
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_IOI43WDDeactivateEventArgs(SelroLix_Action_IOI43WDDeactivate initAction)
        {
        }

        ///<summary>
        ///EventArgs for SelroLix_Action_IOI43WDDeactivate
        ///</summary>
        private SelroLix_Action_IOI43WDDeactivateEventArgs()
        {
        }
    }
}
