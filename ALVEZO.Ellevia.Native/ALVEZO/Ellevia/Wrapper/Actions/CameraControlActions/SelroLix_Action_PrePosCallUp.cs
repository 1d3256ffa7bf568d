/*
 * Pairs a camera channel ID with an integer preset number under the PrePosCallUp code in the
 * "CameraControl" group. Both values are set in the constructor and stay writable.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
   public class SelroLix_Action_PrePosCallUp : GngAction
    {
        private GngMediaChannelID _aCamera;
		/// <summary>
		/// Any int is accepted, including 0 and negatives; no check against existing presets
		/// happens here.
		/// </summary>
		private int _aPosition;

        public SelroLix_Action_PrePosCallUp(GngMediaChannelID initCamera, int initPosition) : 
			base(SelroLixActionCode.ac_PrePosCallUp, "PrePosCallUp", 3, "CameraControl")
        {	
			try
			{
				_aCamera = initCamera;
				_aPosition = initPosition;
				} 
			catch
			{
				// A throw disposes the partly built action before it propagates.
				Dispose(true);
				throw;
			}
        }
        

        public GngMediaChannelID aCamera
        { 
            get { return _aCamera; }
            set { _aCamera = value; }
        }

        public int aPosition
        { 
            get { return _aPosition; }
            set { _aPosition = value; }
        }
    }
}
