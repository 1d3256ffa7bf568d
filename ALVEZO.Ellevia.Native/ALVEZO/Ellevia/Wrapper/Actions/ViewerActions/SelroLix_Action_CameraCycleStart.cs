using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Action code: ac_CameraCycleStart
    /// </summary>
    public class SelroLix_Action_CameraCycleStart : ElleviaAction
	{
		/// <summary>
        /// Class constructor initializing the action object
        /// </summary>
		public SelroLix_Action_CameraCycleStart( ElleviaMediaChannelID initViewer, int initCycleID, string initCycleName) :
			base( SelroLixActionCode.ac_CameraCycleStart, "CameraCycleStart", 9, "Viewer")
		{
			// The catch disposes the partly built action and rethrows, so a failed construction
			// does not leave base resources held.
			try
			{
				this.viewer = initViewer;
				this.cycleID = initCycleID;
				this.cycleName = initCycleName;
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
        /// <summary>
        /// CycleID and CycleName are both carried; nothing here checks that they refer to the same
        /// cycle.
        /// </summary>
        private int cycleID;

        /// <summary>
        /// Gets/sets the value associated with action parameter "CycleID"
        /// </summary>
        public int aCycleID
		{
			get
			{
				return cycleID;
			}	
			set
			{
				cycleID = value;
			}
		}
        private string cycleName;

        /// <summary>
        /// Gets/sets the value associated with action parameter "CycleName"
        /// </summary>
        public string aCycleName
		{
			get
			{
				return cycleName;
			}	
			set
			{
				cycleName = value;
			}
		}
    }
}
