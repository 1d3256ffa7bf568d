/*
 * Pairs a camera channel ID with a string position under the PrePosCallUpOnvif code in the
 * "CameraControl" group. Unlike the integer preset actions, it identifies the preset by text.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
   public class SelroLix_Action_PrePosCallUpOnvif : GngAction
    {
        private GngMediaChannelID _aCamera;
		/// <summary>
		/// A string instead of the int used by the other preset actions. Null or empty text is
		/// stored as given, with no validation.
		/// </summary>
		private string _aPosition;

        public SelroLix_Action_PrePosCallUpOnvif(GngMediaChannelID initCamera, string initPosition) : 
			base(SelroLixActionCode.ac_PrePosCallUpOnvif, "PrePosCallUpOnvif", 3, "CameraControl")
        {	
			try
			{
				_aCamera = initCamera;
				_aPosition = initPosition;
				} 
			catch
			{
				// On failure the object is disposed and the exception rethrown unchanged.
				Dispose(true);
				throw;
			}
        }
        

        public GngMediaChannelID aCamera
        { 
            get { return _aCamera; }
            set { _aCamera = value; }
        }

        public string aPosition
        { 
            get { return _aPosition; }
            set { _aPosition = value; }
        }
    }
}
