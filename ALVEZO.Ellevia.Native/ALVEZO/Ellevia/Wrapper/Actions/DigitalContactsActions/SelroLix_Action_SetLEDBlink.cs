/*
 * Pairs a system LED with two integer durations, on-time and off-time, under the SetLEDBlink code
 * in the "DigitalContacts" group. All three values are set by the constructor and can be replaced
 * through their properties, without checks.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions
{
   public class SelroLix_Action_SetLEDBlink : GngAction
    {
        private GngSystemLED _aLED;
		/// <summary>
		/// The two durations are independent ints. Zero, negative or very unequal values, such as
		/// 100 on and 0 off, are stored unchanged.
		/// </summary>
		private int _aLedTimeOnMs;
		private int _aLedTimeOffMs;
	
        public SelroLix_Action_SetLEDBlink(GngSystemLED initLED,
			int initLedTimeOnMs,
			int initLedTimeOffMs) 
		: base(SelroLixActionCode.ac_SetLEDBlink, 
			"SetLEDBlink", 
			4,
			"DigitalContacts")
        {
			try
			{
				_aLED = initLED;
				_aLedTimeOnMs = initLedTimeOnMs;
				_aLedTimeOffMs = initLedTimeOffMs;
				}
			catch
			{
				// If any of the three assignments throws, the instance is disposed and the
				// exception rethrown.
				Dispose(true);
				throw;
			}
        }
        

        public GngSystemLED aLED
        { 
            get { return _aLED; }
            set { _aLED = value; }
        }

        public int aLedTimeOnMs
        { 
            get { return _aLedTimeOnMs; }
            set { _aLedTimeOnMs = value; }
        }

        public int aLedTimeOffMs
        { 
            get { return _aLedTimeOffMs; }
            set { _aLedTimeOffMs = value; }
        }
    }
}
