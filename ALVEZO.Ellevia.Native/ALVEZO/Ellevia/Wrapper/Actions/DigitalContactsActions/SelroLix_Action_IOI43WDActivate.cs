/*
 * A parameter-free GngAction with the IOI43WDActivate code in the "DigitalContacts" group.
 * FromNativeAction wraps a native action pointer in an instance when Module1 decodes it as this
 * action.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions
{
    public class SelroLix_Action_IOI43WDActivate : GngAction
    {
        public SelroLix_Action_IOI43WDActivate() : 
			base(SelroLixActionCode.ac_IOI43WDActivate, "IOI43WDActivate", 4, "DigitalContacts")
        {
        }

		/// <summary>
		/// The decoder's false result becomes a null return; no exception is raised.
		/// </summary>
		public unsafe static SelroLix_Action_IOI43WDActivate FromNativeAction(CGngAction* nativeAction)
		{
			if (Module1.GngAct_DecodeIOI43WDActivate(nativeAction))
			{
				SelroLix_Action_IOI43WDActivate act = new SelroLix_Action_IOI43WDActivate();
				// Properties are read from the native action through the inherited helper.
				act.Properties = act.GetPropertiesFromNativeAction(nativeAction);
				return act;
			}
			else
				return null;
		}
    }
}
