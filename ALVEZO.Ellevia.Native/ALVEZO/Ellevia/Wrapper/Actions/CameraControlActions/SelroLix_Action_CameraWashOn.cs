/*
 * Holds one camera channel ID under the CameraWashOn code in the "CameraControl" group. It matches
 * the wash-off action in every other respect.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
   public class SelroLix_Action_CameraWashOn : GngAction
    {
        private GngMediaChannelID _aCamera;

        public SelroLix_Action_CameraWashOn(GngMediaChannelID initCamera) : 
			base(SelroLixActionCode.ac_CameraWashOn, "CameraWashOn", 3, "CameraControl")
        {	
			try
			{
				_aCamera = initCamera;
				} 
			catch
			{
				// On failure the object disposes itself and then rethrows the original exception
				// unchanged.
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
