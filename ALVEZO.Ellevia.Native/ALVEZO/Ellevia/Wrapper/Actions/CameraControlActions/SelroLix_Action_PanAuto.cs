/*
 * Pairs a camera channel ID with an integer aModus under the PanAuto code in the "CameraControl"
 * group. Both values are stored as passed and stay replaceable through their properties.
 */
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper;
using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
   public class SelroLix_Action_PanAuto : GngAction
    {
        private GngMediaChannelID _aCamera;
		/// <summary>
		/// No set of allowed values is enforced here; any int is accepted and kept.
		/// </summary>
		private int _aModus;

        public SelroLix_Action_PanAuto(GngMediaChannelID initCamera, int initModus) : 
			base(SelroLixActionCode.ac_PanAuto, "PanAuto", 3, "CameraControl")
        {	
			try
			{
				_aCamera = initCamera;
				_aModus = initModus;
				} 
			catch
			{
				// On failure the object disposes itself and rethrows.
				Dispose(true);
				throw;
			}
        }
        

        public GngMediaChannelID aCamera
        { 
            get { return _aCamera; }
            set { _aCamera = value; }
        }

        public int aModus
        { 
            get { return _aModus; }
            set { _aModus = value; }
        }
    }
}
