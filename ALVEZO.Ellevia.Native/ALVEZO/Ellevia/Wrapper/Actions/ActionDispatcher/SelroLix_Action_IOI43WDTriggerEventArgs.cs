using System;
using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_IOI43WDTriggerEventArgs
    ///</summary>
    public class SelroLix_Action_IOI43WDTriggerEventArgs : System.EventArgs
    {
        ///<summary>
        ///EventArgs for SelroLix_Action_IOI43WDTrigger
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_IOI43WDTriggerEventArgs(SelroLix_Action_IOI43WDTrigger initAction)
        {
        }

        ///<summary>
        ///EventArgs for SelroLix_Action_IOI43WDTrigger
        ///</summary>
        private SelroLix_Action_IOI43WDTriggerEventArgs()
        {
        }
    }
}
