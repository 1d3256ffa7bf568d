/*
 * A parameter-free GngAction with the IOI43WDDeactivate code in the "DigitalContacts" group. Its
 * FromNativeAction follows the same decode-then-copy path as the activate and trigger actions.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions
{
    public class SelroLix_Action_IOI43WDDeactivate : GngAction
    {
        public SelroLix_Action_IOI43WDDeactivate() : 
			base(SelroLixActionCode.ac_IOI43WDDeactivate, "IOI43WDDeactivate", 4, "DigitalContacts")
        {
        }

		/// <summary>
		/// Returns null if Module1.GngAct_DecodeIOI43WDDeactivate rejects the pointer, so callers
		/// must check for it.
		/// </summary>
		public unsafe static SelroLix_Action_IOI43WDDeactivate FromNativeAction(CGngAction* nativeAction)
		{
			if (Module1.GngAct_DecodeIOI43WDDeactivate(nativeAction))
			{
				SelroLix_Action_IOI43WDDeactivate act = new SelroLix_Action_IOI43WDDeactivate();
				// Copies the native action's properties onto the new instance.
				act.Properties = act.GetPropertiesFromNativeAction(nativeAction);
				return act;
			}
			else
				return null;
		}
    }
}
