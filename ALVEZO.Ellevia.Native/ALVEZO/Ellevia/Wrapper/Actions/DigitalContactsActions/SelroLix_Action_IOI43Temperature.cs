/*
 * Pairs a string ID with an integer temperature under the IOI43Temperature code in the
 * "DigitalContacts" group. Both values are stored as passed and are replaceable through their
 * properties.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions
{
   public class SelroLix_Action_IOI43Temperature : GngAction
    {
        private string _aID;
		/// <summary>
		/// Any int is accepted and kept; there is no range check here, and the class does no
		/// conversion.
		/// </summary>
		private int _aTemperature;

        public SelroLix_Action_IOI43Temperature(string initID, int initTemperature) : 
			base(SelroLixActionCode.ac_IOI43Temperature, "IOI43Temperature", 4, "DigitalContacts")
        {	
			try
			{
				_aID = initID;
				_aTemperature = initTemperature;
				} 
			catch
			{
				// On failure the instance disposes itself and rethrows.
				Dispose(true);
				throw;
			}
        }
        

        public string aID
        { 
            get { return _aID; }
            set { _aID = value; }
        }

        public int aTemperature
        { 
            get { return _aTemperature; }
            set { _aTemperature = value; }
        }
    }
}
