/*
 * Describes a move of one camera to a target given by two required doubles, aAlpha and aBeta,
 * under the MoveToAbsolutePosition code in the "CameraControl" group. Zoom, focus and the two
 * speeds are nullable. A caller can therefore leave any of them unset, and the class keeps null as
 * null rather than filling in a default. All seven values are assigned in the constructor and stay
 * writable afterwards.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
   public class SelroLix_Action_MoveToAbsolutePosition : GngAction
    {
        private GngMediaChannelID _aCamera;
		/// <summary>
		/// Plain double, so there is always a value; 0.0 is a valid target here, not a sign of
		/// "unset".
		/// </summary>
		private double _aAlpha;
		private double _aBeta;
		/// <summary>
		/// Null means no value was supplied. The class substitutes nothing, so whoever reads it
		/// must handle the null case.
		/// </summary>
		private double? _aZoom;
		private double? _aFocus;
		private double? _aSpeedAlpha;
		private double? _aSpeedBeta;

        public SelroLix_Action_MoveToAbsolutePosition(GngMediaChannelID initCamera, double initAlpha, double initBeta, double? initZoom, double? initFocus, double? initSpeedAlpha, double? initSpeedBeta) : 
			base(SelroLixActionCode.ac_MoveToAbsolutePosition, "MoveToAbsolutePosition", 3, "CameraControl")
        {	
			// Every argument is copied field by field. Any throw leaves a partly filled object,
			// which the catch disposes.
			try
			{
				_aCamera = initCamera;
				_aAlpha = initAlpha;
				_aBeta = initBeta;
				_aZoom = initZoom;
				_aFocus = initFocus;
				_aSpeedAlpha = initSpeedAlpha;
				_aSpeedBeta = initSpeedBeta;
				} 
			catch
			{
				// The half-built action is disposed before the exception is rethrown to the
				// caller.
				Dispose(true);
				throw;
			}
        }
        

        public GngMediaChannelID aCamera
        { 
            get { return _aCamera; }
            set { _aCamera = value; }
        }

        public double aAlpha
        { 
            get { return _aAlpha; }
            set { _aAlpha = value; }
        }

        public double aBeta
        { 
            get { return _aBeta; }
            set { _aBeta = value; }
        }

        /// <summary>
        /// The setter accepts null as well as any number, with no range check.
        /// </summary>
        public double? aZoom
        { 
            get { return _aZoom; }
            set { _aZoom = value; }
        }

        public double? aFocus
        { 
            get { return _aFocus; }
            set { _aFocus = value; }
        }

        /// <summary>
        /// Independent of aSpeedBeta: one may be null while the other holds a number.
        /// </summary>
        public double? aSpeedAlpha
        { 
            get { return _aSpeedAlpha; }
            set { _aSpeedAlpha = value; }
        }

        public double? aSpeedBeta
        { 
            get { return _aSpeedBeta; }
            set { _aSpeedBeta = value; }
        }
    }
}
