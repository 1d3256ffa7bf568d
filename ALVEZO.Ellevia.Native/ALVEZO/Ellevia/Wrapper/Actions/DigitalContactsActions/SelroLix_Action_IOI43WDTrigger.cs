/*
 * A parameter-free GngAction with the IOI43WDTrigger code in the "DigitalContacts" group.
 * FromNativeAction creates an instance from a native action pointer only on a successful decode.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions
{
    public class SelroLix_Action_IOI43WDTrigger : GngAction
    {
        public SelroLix_Action_IOI43WDTrigger() : 
			base(SelroLixActionCode.ac_IOI43WDTrigger, "IOI43WDTrigger", 4, "DigitalContacts")
        {
        }

		/// <summary>
		/// A rejected decode yields null, which callers must handle.
		/// </summary>
		public unsafe static SelroLix_Action_IOI43WDTrigger FromNativeAction(CGngAction* nativeAction)
		{
			if (Module1.GngAct_DecodeIOI43WDTrigger(nativeAction))
			{
				SelroLix_Action_IOI43WDTrigger act = new SelroLix_Action_IOI43WDTrigger();
				// Properties are taken from the native action rather than from arguments.
				act.Properties = act.GetPropertiesFromNativeAction(nativeAction);
				return act;
			}
			else
				return null;
		}
    }
}
