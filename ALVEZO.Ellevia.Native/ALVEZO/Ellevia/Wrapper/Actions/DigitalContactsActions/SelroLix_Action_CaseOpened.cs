/*
 * A parameter-free GngAction with the CaseOpened code in the "DigitalContacts" group.
 * FromNativeAction builds an instance from a native action pointer when the matching Module1
 * decoder succeeds.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions
{
    public class SelroLix_Action_CaseOpened : GngAction
    {
        public SelroLix_Action_CaseOpened() : 
			base(SelroLixActionCode.ac_CaseOpened, "CaseOpened", 4, "DigitalContacts")
        {
        }

		/// <summary>
		/// A false result from the decoder yields null rather than an exception.
		/// </summary>
		public unsafe static SelroLix_Action_CaseOpened FromNativeAction(CGngAction* nativeAction)
		{
			if (Module1.GngAct_DecodeCaseOpened(nativeAction))
			{
				SelroLix_Action_CaseOpened act = new SelroLix_Action_CaseOpened();
				// The properties come from the native action, not from constructor arguments.
				act.Properties = act.GetPropertiesFromNativeAction(nativeAction);
				return act;
			}
			else
				return null;
		}
    }
}
