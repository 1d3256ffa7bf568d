/*
 * A parameter-free GngAction with the ResetMainboard code in the "DigitalContacts" group.
 * FromNativeAction converts a native action pointer into an instance when Module1's decoder
 * accepts it.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions
{
    public class SelroLix_Action_ResetMainboard : GngAction
    {
        public SelroLix_Action_ResetMainboard() : 
			base(SelroLixActionCode.ac_ResetMainboard, "ResetMainboard", 4, "DigitalContacts")
        {
        }

		/// <summary>
		/// Returns null instead of throwing when the decode fails, so callers must test the result.
		/// </summary>
		public unsafe static SelroLix_Action_ResetMainboard FromNativeAction(CGngAction* nativeAction)
		{
			if (Module1.GngAct_DecodeResetMainboard(nativeAction))
			{
				SelroLix_Action_ResetMainboard act = new SelroLix_Action_ResetMainboard();
				// Fills the new instance's Properties from the native action.
				act.Properties = act.GetPropertiesFromNativeAction(nativeAction);
				return act;
			}
			else
				return null;
		}
    }
}
