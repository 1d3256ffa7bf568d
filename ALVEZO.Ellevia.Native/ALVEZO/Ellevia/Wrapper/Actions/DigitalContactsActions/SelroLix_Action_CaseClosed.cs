/*
 * A parameter-free GngAction with the CaseClosed code in the "DigitalContacts" group.
 * FromNativeAction turns a native action pointer into an instance, copying its properties across,
 * when the native decoder accepts it.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions
{
    public class SelroLix_Action_CaseClosed : GngAction
    {
        public SelroLix_Action_CaseClosed() : 
			base(SelroLixActionCode.ac_CaseClosed, "CaseClosed", 4, "DigitalContacts")
        {
        }

		/// <summary>
		/// Returns null when the decode call reports false, so callers must check the result before
		/// use.
		/// </summary>
		public unsafe static SelroLix_Action_CaseClosed FromNativeAction(CGngAction* nativeAction)
		{
			if (Module1.GngAct_DecodeCaseClosed(nativeAction))
			{
				SelroLix_Action_CaseClosed act = new SelroLix_Action_CaseClosed();
				// Copies the native action's properties onto the new managed instance through the
				// inherited helper.
				act.Properties = act.GetPropertiesFromNativeAction(nativeAction);
				return act;
			}
			else
				return null;
		}
    }
}
