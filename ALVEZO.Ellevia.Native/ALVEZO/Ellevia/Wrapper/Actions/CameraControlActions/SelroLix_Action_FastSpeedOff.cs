/*
 * Wraps one camera channel ID as a GngAction with the FastSpeedOff code in the "CameraControl"
 * group. The ID is set once by the constructor and can be changed through aCamera.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
   public class SelroLix_Action_FastSpeedOff : GngAction
    {
        private GngMediaChannelID _aCamera;

        public SelroLix_Action_FastSpeedOff(GngMediaChannelID initCamera) : 
			base(SelroLixActionCode.ac_FastSpeedOff, "FastSpeedOff", 3, "CameraControl")
        {	
			try
			{
				_aCamera = initCamera;
				} 
			catch
			{
				// When construction fails, the object disposes itself and rethrows.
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
