/*
 * A parameter-free GngAction with the IOI43ResetMainboard code in the "DigitalContacts" group. Its
 * static FromNativeAction builds an instance from a native action pointer only when Module1's
 * matching decoder returns true.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions
{
    public class SelroLix_Action_IOI43ResetMainboard : GngAction
    {
        public SelroLix_Action_IOI43ResetMainboard() : 
			base(SelroLixActionCode.ac_IOI43ResetMainboard, "IOI43ResetMainboard", 4, "DigitalContacts")
        {
        }

		/// <summary>
		/// Produces null on a failed decode, so the result must be null-checked.
		/// </summary>
		public unsafe static SelroLix_Action_IOI43ResetMainboard FromNativeAction(CGngAction* nativeAction)
		{
			if (Module1.GngAct_DecodeIOI43ResetMainboard(nativeAction))
			{
				SelroLix_Action_IOI43ResetMainboard act = new SelroLix_Action_IOI43ResetMainboard();
				// Fills Properties from the native action after construction, since the
				// constructor takes no arguments.
				act.Properties = act.GetPropertiesFromNativeAction(nativeAction);
				return act;
			}
			else
				return null;
		}
    }
}
