/*
 * Pairs a system LED with an output state under the SetLED code in the "DigitalContacts" group.
 * Both values are set in the constructor and can be changed afterwards.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions
{
   public class SelroLix_Action_SetLED : GngAction
    {
        private GngSystemLED _aLED;
		/// <summary>
		/// Uses the same GngDigitalOutputState type as the digital-output action, and the value is
		/// stored as passed.
		/// </summary>
		private GngDigitalOutputState _aState;
	
        public SelroLix_Action_SetLED(GngSystemLED initLED,
			GngDigitalOutputState initState) 
		: base(SelroLixActionCode.ac_SetLED, 
			"SetLED", 
			4,
			"DigitalContacts")
        {
			try
			{
				_aLED = initLED;
				_aState = initState;
				}
			catch
			{
				// Disposes the partly built action before rethrowing.
				Dispose(true);
				throw;
			}
        }
        

        public GngSystemLED aLED
        { 
            get { return _aLED; }
            set { _aLED = value; }
        }

        public GngDigitalOutputState aState
        { 
            get { return _aState; }
            set { _aState = value; }
        }
    }
}
