/*
 * Pairs a camera channel ID with a text string under the SetCameraText code in the "CameraControl"
 * group. Both values are stored at construction and exposed through writable properties.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
   public class SelroLix_Action_SetCameraText : GngAction
    {
        private GngMediaChannelID _aCamera;
		/// <summary>
		/// No length or null check is applied, so null, empty or long strings are kept exactly as
		/// passed.
		/// </summary>
		private string _aText;
	
        public SelroLix_Action_SetCameraText(GngMediaChannelID initCamera,
			string initText) 
		: base(SelroLixActionCode.ac_SetCameraText, 
			"SetCameraText", 
			3,
			"CameraControl")
        {
			try
			{
				_aCamera = initCamera;
				_aText = initText;
				}
			catch
			{
				// Disposes the partly built action before rethrowing the exception.
				Dispose(true);
				throw;
			}
        }
        

        public GngMediaChannelID aCamera
        { 
            get { return _aCamera; }
            set { _aCamera = value; }
        }

        public string aText
        { 
            get { return _aText; }
            set { _aText = value; }
        }
    }
}
