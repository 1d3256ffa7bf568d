/*
 * Describes a speed-driven move for one camera, with two required double speeds under the
 * MoveToBySpeed code in the "CameraControl" group. Unlike the position moves, it carries no target
 * and no optional values. Both speeds are stored as given and can be replaced through their
 * properties.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
   public class SelroLix_Action_MoveToBySpeed : GngAction
    {
        private GngMediaChannelID _aCamera;
		/// <summary>
		/// Non-nullable here, whereas the position-move actions make their speeds optional.
		/// Negative or zero values are stored unchanged.
		/// </summary>
		private double _aSpeedAlpha;
		private double _aSpeedBeta;

        public SelroLix_Action_MoveToBySpeed(GngMediaChannelID initCamera, double initSpeedAlpha, double initSpeedBeta) : 
			base(SelroLixActionCode.ac_MoveToBySpeed, "MoveToBySpeed", 3, "CameraControl")
        {	
			try
			{
				_aCamera = initCamera;
				_aSpeedAlpha = initSpeedAlpha;
				_aSpeedBeta = initSpeedBeta;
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

        public double aSpeedAlpha
        { 
            get { return _aSpeedAlpha; }
            set { _aSpeedAlpha = value; }
        }

        public double aSpeedBeta
        { 
            get { return _aSpeedBeta; }
            set { _aSpeedBeta = value; }
        }
    }
}
