using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions
{
    /// <summary>
    /// This class is used to express the action of the end of a safebag passing of risk step
    ///	
    /// Action code: ac_SafebagPassingOfRiskStop
    /// </summary>
    public class SelroLix_Action_SafebagPassingOfRiskStop : ElleviaAction
	{
		/// <summary>
        /// Class constructor initializing the action object
        /// </summary>
		public SelroLix_Action_SafebagPassingOfRiskStop( int initWorkingPlace, System.DateTimeOffset initStartTime, System.DateTimeOffset initStopTime, string initSafebagNo, string initSafebagInfo, ElleviaSafebagStep initStepID, int initUserID1, int initUserID2, System.Nullable<int> initTourNumber, string initTargetWorkingPlace, string initPassingOfRiskType) :
			base( SelroLixActionCode.ac_SafebagPassingOfRiskStop, "SafebagPassingOfRiskStop", 8, "CashManagement")
		{
			// On an exception the catch disposes the partly built action and rethrows it
			// unchanged.
			try
			{
				this.workingPlace = initWorkingPlace;
				this.startTime = initStartTime;
				// Only the stop action carries a stop time; nothing checks that it falls after
				// StartTime.
				this.stopTime = initStopTime;
				this.safebagNo = initSafebagNo;
				this.safebagInfo = initSafebagInfo;
				this.stepID = initStepID;
				// The same two users as in the matching start action are expected, though nothing
				// here enforces it.
				this.userID1 = initUserID1;
				this.userID2 = initUserID2;
				this.tourNumber = initTourNumber;
				this.targetWorkingPlace = initTargetWorkingPlace;
				this.passingOfRiskType = initPassingOfRiskType;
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
        private System.DateTimeOffset stopTime;

        /// <summary>
        /// Gets/sets the value associated with action parameter "StopTime"
        /// </summary>
        public System.DateTimeOffset aStopTime
		{
			get
			{
				return stopTime;
			}	
			set
			{
				stopTime = value;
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
        private int userID1;

        /// <summary>
        /// Gets/sets the value associated with action parameter "UserID1"
        /// </summary>
        public int aUserID1
		{
			get
			{
				return userID1;
			}	
			set
			{
				userID1 = value;
			}
		}
        private int userID2;

        /// <summary>
        /// Gets/sets the value associated with action parameter "UserID2"
        /// </summary>
        public int aUserID2
		{
			get
			{
				return userID2;
			}	
			set
			{
				userID2 = value;
			}
		}
        /// <summary>
        /// Null means no tour number applies.
        /// </summary>
        private System.Nullable<int> tourNumber;

        /// <summary>
        /// Gets/sets the value associated with action parameter "TourNumber"
        /// </summary>
        public System.Nullable<int> aTourNumber
		{
			get
			{
				return tourNumber;
			}	
			set
			{
				tourNumber = value;
			}
		}
        private string targetWorkingPlace;

        /// <summary>
        /// Gets/sets the value associated with action parameter "TargetWorkingPlace"
        /// </summary>
        public string aTargetWorkingPlace
		{
			get
			{
				return targetWorkingPlace;
			}	
			set
			{
				targetWorkingPlace = value;
			}
		}
        /// <summary>
        /// Free text type; no validation is done.
        /// </summary>
        private string passingOfRiskType;

        /// <summary>
        /// Gets/sets the value associated with action parameter "PassingOfRiskType"
        /// </summary>
        public string aPassingOfRiskType
		{
			get
			{
				return passingOfRiskType;
			}	
			set
			{
				passingOfRiskType = value;
			}
		}
    }
}
