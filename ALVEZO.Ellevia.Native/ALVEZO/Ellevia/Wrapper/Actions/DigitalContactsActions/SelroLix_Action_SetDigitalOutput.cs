/*
 * Pairs a contact ID with an output state under the SetDigitalOutput code in the "DigitalContacts"
 * group. Both values are stored at construction and stay writable through their properties.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions
{
   public class SelroLix_Action_SetDigitalOutput : GngAction
    {
        /// <summary>
        /// Held as a GngMediaChannelID, the same ID type the camera actions use, not the
        /// GngDigitalContactID of the digital-input action.
        /// </summary>
        private GngMediaChannelID _aContact;
		private GngDigitalOutputState _aState;
	
        public SelroLix_Action_SetDigitalOutput(GngMediaChannelID initContact,
			GngDigitalOutputState initState) 
		: base(SelroLixActionCode.ac_SetDigitalOutput, 
			"SetDigitalOutput", 
			4,
			"DigitalContacts")
        {
			try
			{
				_aContact = initContact;
				_aState = initState;
				}
			catch
			{
				// On failure the object disposes itself and rethrows the exception.
				Dispose(true);
				throw;
			}
        }
        

        public GngMediaChannelID aContact
        { 
            get { return _aContact; }
            set { _aContact = value; }
        }

        public GngDigitalOutputState aState
        { 
            get { return _aState; }
            set { _aState = value; }
        }
    }
}
