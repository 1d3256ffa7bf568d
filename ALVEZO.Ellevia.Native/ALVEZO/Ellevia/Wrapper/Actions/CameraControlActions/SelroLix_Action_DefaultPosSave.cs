/*
 * Holds one camera channel ID under the DefaultPosSave code in the "CameraControl" group. Like the
 * clear and call-up actions, it carries no position number, only the camera.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
   public class SelroLix_Action_DefaultPosSave : GngAction
    {
        private GngMediaChannelID _aCamera;

        public SelroLix_Action_DefaultPosSave(GngMediaChannelID initCamera) : 
			base(SelroLixActionCode.ac_DefaultPosSave, "DefaultPosSave", 3, "CameraControl")
        {	
			try
			{
				_aCamera = initCamera;
				} 
			catch
			{
				// Any exception disposes the action first and then propagates unchanged.
				Dispose(true);
				throw;
			}
        }
        

        public GngMediaChannelID aCamera
        { 
            get { return _aCamera; }
            set { _aCamera = value; }
        }
    }
}
