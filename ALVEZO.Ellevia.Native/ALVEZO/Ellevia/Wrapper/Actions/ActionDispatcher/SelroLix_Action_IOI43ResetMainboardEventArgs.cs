using System;
using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_IOI43ResetMainboardEventArgs
    ///</summary>
    public class SelroLix_Action_IOI43ResetMainboardEventArgs : System.EventArgs
    {
        ///<summary>
        ///EventArgs for SelroLix_Action_IOI43ResetMainboard
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_IOI43ResetMainboardEventArgs(SelroLix_Action_IOI43ResetMainboard initAction)
        {
        }

        ///<summary>
        ///EventArgs for SelroLix_Action_IOI43ResetMainboard
        ///</summary>
        private SelroLix_Action_IOI43ResetMainboardEventArgs()
        {
        }
    }
}
