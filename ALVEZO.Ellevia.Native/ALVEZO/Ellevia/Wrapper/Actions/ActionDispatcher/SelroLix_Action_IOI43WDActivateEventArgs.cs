using System;
using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_IOI43WDActivateEventArgs
    ///</summary>
    public class SelroLix_Action_IOI43WDActivateEventArgs : System.EventArgs
    {
        ///<summary>
        ///EventArgs for SelroLix_Action_IOI43WDActivate
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_IOI43WDActivateEventArgs(SelroLix_Action_IOI43WDActivate initAction)
        {
        }

        ///<summary>
        ///EventArgs for SelroLix_Action_IOI43WDActivate
        ///</summary>
        private SelroLix_Action_IOI43WDActivateEventArgs()
        {
        }
    }
}
