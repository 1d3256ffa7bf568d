using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Action code: ac_CameraCycleNext
    /// </summary>
    public class SelroLix_Action_CameraCycleNext : ElleviaAction
	{
		/// <summary>
        /// Class constructor initializing the action object
        /// </summary>
		public SelroLix_Action_CameraCycleNext( ElleviaMediaChannelID initViewer) :
			base( SelroLixActionCode.ac_CameraCycleNext, "CameraCycleNext", 9, "Viewer")
		{
			// The catch disposes the partly built action and rethrows, since the caller never
			// receives it.
			try
			{
				this.viewer = initViewer;
			}
			catch
			{
				this.Dispose(true);
				throw;
			}
		}

        private ElleviaMediaChannelID viewer;

        /// <summary>
        /// Gets/sets the value associated with action parameter "Viewer"
        /// </summary>
        public ElleviaMediaChannelID aViewer
		{
			get
			{
				return viewer;
			}	
			set
			{
				viewer = value;
			}
		}
    }
}
