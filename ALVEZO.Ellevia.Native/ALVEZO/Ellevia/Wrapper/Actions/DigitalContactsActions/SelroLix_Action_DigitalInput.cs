/*
 * Pairs a digital contact ID with an input state under the DigitalInput code in the
 * "DigitalContacts" group. Both values are assigned in the constructor and stay replaceable
 * through their properties, with no checks.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions
{
   public class SelroLix_Action_DigitalInput : GngAction
    {
        private GngDigitalContactID _aContact;
		/// <summary>
		/// Holds whatever GngDigitalInputState value is given; the class does not compare it with
		/// any previous state.
		/// </summary>
		private GngDigitalInputState _aState;

        public SelroLix_Action_DigitalInput(GngDigitalContactID initContact, GngDigitalInputState initState) : 
			base(SelroLixActionCode.ac_DigitalInput, "DigitalInput", 4, "DigitalContacts")
        {	
			try
			{
				_aContact = initContact;
				_aState = initState;
				} 
			catch
			{
				// If an assignment throws, the partly built action is disposed and the exception
				// rethrown.
				Dispose(true);
				throw;
			}
        }
        

        public GngDigitalContactID aContact
        { 
            get { return _aContact; }
            set { _aContact = value; }
        }

        public GngDigitalInputState aState
        { 
            get { return _aState; }
            set { _aState = value; }
        }
    }
}
