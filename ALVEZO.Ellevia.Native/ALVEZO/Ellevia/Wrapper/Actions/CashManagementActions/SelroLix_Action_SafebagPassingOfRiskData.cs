using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions
{
    /// <summary>
    /// This class is used to express the action of a safebag passing of risk
    ///	
    /// Action code: ac_SafebagPassingOfRiskData
    /// </summary>
    public class SelroLix_Action_SafebagPassingOfRiskData : ElleviaAction
	{
		/// <summary>
        /// Class constructor initializing the action object
        /// </summary>
		public SelroLix_Action_SafebagPassingOfRiskData( int initWorkingPlace, System.DateTimeOffset initStartTime, string initSafebagNo, string initSafebagInfo, ElleviaSafebagStep initStepID, int initUserID1, int initUserID2, System.Nullable<int> initTourNumber, string initTargetWorkingPlace, string initPassingOfRiskType) :
			base( SelroLixActionCode.ac_SafebagPassingOfRiskData, "SafebagPassingOfRiskData", 8, "CashManagement")
		{
			// If any assignment throws, the catch disposes the base state and rethrows the
			// original exception.
			try
			{
				this.workingPlace = initWorkingPlace;
				this.startTime = initStartTime;
				this.safebagNo = initSafebagNo;
				this.safebagInfo = initSafebagInfo;
				this.stepID = initStepID;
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
        /// <summary>
        /// Two user ids are carried for the handover; nothing here requires them to differ.
        /// </summary>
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
        /// Null means no tour number was given.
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
        /// <summary>
        /// Held as a string, unlike the int WorkingPlace of the sender.
        /// </summary>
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
