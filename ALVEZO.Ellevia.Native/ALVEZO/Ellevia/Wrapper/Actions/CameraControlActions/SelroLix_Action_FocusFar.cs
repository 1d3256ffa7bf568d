/*
 * Pairs a camera channel ID with an integer speed under the FocusFar code in the "CameraControl"
 * group. Both values are stored as given and stay replaceable through their properties.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
   public class SelroLix_Action_FocusFar : GngAction
    {
        private GngMediaChannelID _aCamera;
		/// <summary>
		/// Stored without a range check, so zero or negative values pass through unchanged.
		/// </summary>
		private int _aSpeed;

        public SelroLix_Action_FocusFar(GngMediaChannelID initCamera, int initSpeed) : 
			base(SelroLixActionCode.ac_FocusFar, "FocusFar", 3, "CameraControl")
        {	
			try
			{
				_aCamera = initCamera;
				_aSpeed = initSpeed;
				} 
			catch
			{
				// Disposes the partly built action before the exception propagates.
				Dispose(true);
				throw;
			}
        }
        

        public GngMediaChannelID aCamera
        { 
            get { return _aCamera; }
            set { _aCamera = value; }
        }

        public int aSpeed
        { 
            get { return _aSpeed; }
            set { _aSpeed = value; }
        }
    }
}
