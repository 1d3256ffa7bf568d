using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions
{
    /// <summary>
    /// This class is used to express the action of a workstation opening a safebag
    ///	
    /// Action code: ac_SafebagOpen
    /// </summary>
    public class SelroLix_Action_SafebagOpen : ElleviaAction
	{
		/// <summary>
        /// Class constructor initializing the action object
        /// </summary>
		public SelroLix_Action_SafebagOpen( int initWorkingPlace, System.DateTimeOffset initStartTime, string initSafebagNo, string initSafebagInfo, ElleviaSafebagStep initStepID) :
			base( SelroLixActionCode.ac_SafebagOpen, "SafebagOpen", 8, "CashManagement")
		{
			// The catch disposes the partly constructed action and rethrows, since the caller
			// never gets a reference to it.
			try
			{
				this.workingPlace = initWorkingPlace;
				this.startTime = initStartTime;
				this.safebagNo = initSafebagNo;
				this.safebagInfo = initSafebagInfo;
				this.stepID = initStepID;
			}
			catch
			{
				this.Dispose(true);
				throw;
			}
		}

        private int workingPlace;

        /// <summary>
        /// Gets/sets the value associated with action parameter "WorkingPlace"
        /// </summary>
        public int aWorkingPlace
		{
			get
			{
				return workingPlace;
			}	
			set
			{
				workingPlace = value;
			}
		}
        private System.DateTimeOffset startTime;

        /// <summary>
        /// Gets/sets the value associated with action parameter "StartTime"
        /// </summary>
        public System.DateTimeOffset aStartTime
		{
			get
			{
				return startTime;
			}	
			set
			{
				startTime = value;
			}
		}
        private string safebagNo;

        /// <summary>
        /// Gets/sets the value associated with action parameter "SafebagNo"
        /// </summary>
        public string aSafebagNo
		{
			get
			{
				return safebagNo;
			}	
			set
			{
				safebagNo = value;
			}
		}
        private string safebagInfo;

        /// <summary>
        /// Gets/sets the value associated with action parameter "SafebagInfo"
        /// </summary>
        public string aSafebagInfo
		{
			get
			{
				return safebagInfo;
			}	
			set
			{
				safebagInfo = value;
			}
		}
        /// <summary>
        /// The step is recorded as given; no ordering between steps is enforced in this class.
        /// </summary>
        private ElleviaSafebagStep stepID;

        /// <summary>
        /// Gets/sets the value associated with action parameter "StepID"
        /// </summary>
        public ElleviaSafebagStep aStepID
		{
			get
			{
				return stepID;
			}	
			set
			{
				stepID = value;
			}
		}
    }
}
