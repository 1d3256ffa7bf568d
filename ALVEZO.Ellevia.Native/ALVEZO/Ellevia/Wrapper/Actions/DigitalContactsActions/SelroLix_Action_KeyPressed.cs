/*
 * Holds one system key under the KeyPressed code in the "DigitalContacts" group. The key is set by
 * the constructor and can be replaced through aKey.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions
{
   public class SelroLix_Action_KeyPressed : GngAction
    {
        private GngSystemKey _aKey;
	
        public SelroLix_Action_KeyPressed(GngSystemKey initKey) 
		: base(SelroLixActionCode.ac_KeyPressed, 
			"KeyPressed", 
			4,
			"DigitalContacts")
        {
			try
			{
				_aKey = initKey;
				}
			catch
			{
				// If the assignment throws, the action is disposed and the exception rethrown.
				Dispose(true);
				throw;
			}
        }
        

        public GngSystemKey aKey
        { 
            get { return _aKey; }
            set { _aKey = value; }
        }
    }
}
