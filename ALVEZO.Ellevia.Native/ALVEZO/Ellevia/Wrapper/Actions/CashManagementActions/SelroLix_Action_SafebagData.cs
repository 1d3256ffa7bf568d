using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions
{
    /// <summary>
    /// This class is used to express the action of a workstation reporting safebag data
    ///	
    /// Action code: ac_SafebagData
    /// </summary>
    public class SelroLix_Action_SafebagData : ElleviaAction
	{
		/// <summary>
        /// Class constructor initializing the action object
        /// </summary>
		public SelroLix_Action_SafebagData( int initWorkingPlace, System.DateTimeOffset initStartTime, string initSafebagNo, string initSafebagInfo, ElleviaSafebagStep initStepID, System.Nullable<double> initDebit, System.Nullable<double> initTotal, System.Nullable<double> initDifference, System.Nullable<bool> initHasDifference, string initNotes, string initCoins, string initCheques) :
			base( SelroLixActionCode.ac_SafebagData, "SafebagData", 8, "CashManagement")
		{
			// The catch releases what the base constructor acquired and rethrows the original
			// exception.
			try
			{
				this.workingPlace = initWorkingPlace;
				this.startTime = initStartTime;
				this.safebagNo = initSafebagNo;
				this.safebagInfo = initSafebagInfo;
				this.stepID = initStepID;
				this.debit = initDebit;
				this.total = initTotal;
				this.difference = initDifference;
				this.hasDifference = initHasDifference;
				this.notes = initNotes;
				this.coins = initCoins;
				this.cheques = initCheques;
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
        /// Debit, Total and Difference are nullable so a report can leave an amount out; null is
        /// kept as null.
        /// </summary>
        private System.Nullable<double> debit;

        /// <summary>
        /// Gets/sets the value associated with action parameter "Debit"
        /// </summary>
        public System.Nullable<double> aDebit
		{
			get
			{
				return debit;
			}	
			set
			{
				debit = value;
			}
		}
        private System.Nullable<double> total;

        /// <summary>
        /// Gets/sets the value associated with action parameter "Total"
        /// </summary>
        public System.Nullable<double> aTotal
		{
			get
			{
				return total;
			}	
			set
			{
				total = value;
			}
		}
        private System.Nullable<double> difference;

        /// <summary>
        /// Gets/sets the value associated with action parameter "Difference"
        /// </summary>
        public System.Nullable<double> aDifference
		{
			get
			{
				return difference;
			}	
			set
			{
				difference = value;
			}
		}
        /// <summary>
        /// This is taken as reported and not computed from Difference.
        /// </summary>
        private System.Nullable<bool> hasDifference;

        /// <summary>
        /// Gets/sets the value associated with action parameter "HasDifference"
        /// </summary>
        public System.Nullable<bool> aHasDifference
		{
			get
			{
				return hasDifference;
			}	
			set
			{
				hasDifference = value;
			}
		}
        private string notes;

        /// <summary>
        /// Gets/sets the value associated with action parameter "Notes"
        /// </summary>
        public string aNotes
		{
			get
			{
				return notes;
			}	
			set
			{
				notes = value;
			}
		}
        /// <summary>
        /// Coins and cheques are opaque strings carried through unchanged.
        /// </summary>
        private string coins;

        /// <summary>
        /// Gets/sets the value associated with action parameter "Coins"
        /// </summary>
        public string aCoins
		{
			get
			{
				return coins;
			}	
			set
			{
				coins = value;
			}
		}
        private string cheques;

        /// <summary>
        /// Gets/sets the value associated with action parameter "Cheques"
        /// </summary>
        public string aCheques
		{
			get
			{
				return cheques;
			}	
			set
			{
				cheques = value;
			}
		}
    }
}
