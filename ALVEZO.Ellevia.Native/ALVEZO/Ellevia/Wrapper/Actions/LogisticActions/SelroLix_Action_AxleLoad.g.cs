using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.LogisticActions
{  
    /// <summary>
    /// This new action allows the transmission of weighing information to the passing vehicle to the database.         
    /// The information is also to be transmitted as float values to NextAppl and become in their
    /// Corresponding semantic correlations be added. This correlation data is in the MARK
    /// Object saved, the in a specific format (JSON) is set.              
    /// The transferred axle load measurements are limited to 16 strings.
    /// </summary>
    public class SelroLix_Action_AxleLoad: ElleviaAction
    {
        private int fTollGateNumber;
        private int fLaneNo;
        private DateTimeOffset fTimeStamp;
        private int fMaxAxleNo;
        private string fMaxAxleLoad;
        private string fTotalWeight;
        private int fAxleNo;
        private string fPlateNo;
        private string fType;

        /// <summary>
        /// creates a new instance of the action
        /// </summary>
        /// <param name="initTollGateNumber">
        /// nummer of the tollgate (pallet counter)
        /// </param>
        /// <param name="initTimeStamp">
        /// Time stamp of the vehicle weighing
        /// </param>
        /// <param name="initMaxAxleNo">
        /// number of the axle with the highest load 
        ///             </param>
        /// <param name="initMaxAxleLoad">
        /// highest axle pressure in kg
        /// </param>
        /// <param name="initTotalWeight">
        /// total vehicle weight in kg 
        ///             </param>
        /// <param name="initAxleNo">
        /// total number of axles
        /// </param>
        /// <param name="initPlateNo">
        /// consecutive number of the weighing process 
        ///             </param>
        /// <param name="initType">
        /// type of registration "V"ehicle "T"ank "C"onveyor "O"ther
        /// </param>
        public SelroLix_Action_AxleLoad(int initTollGateNumber,
                                     int initLaneNo,
                                     DateTimeOffset initTimeStamp,
                                     int initMaxAxleNo,
                                     string initMaxAxleLoad,
                                     string initTotalWeight,
                                     int initAxleNo,
                                     string initPlateNo,
                                     string initType)
            : base(
                SelroLixActionCode.ac_AxleLoad,
                "AxleLoad",
                15,
                "Logistic")
        { 
            bool success = false;
            try
            {
                this.fTollGateNumber = initTollGateNumber;
                this.fLaneNo = initLaneNo;
                this.fTimeStamp = initTimeStamp;
                this.fMaxAxleNo = initMaxAxleNo;
                this.fMaxAxleLoad = initMaxAxleLoad;
                this.fTotalWeight = initTotalWeight;
                this.fAxleNo = initAxleNo;
                this.fPlateNo = initPlateNo;
                this.fType = initType;
                success = true;
            }
            finally
            {
                if (!success)
                {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Gets or sets the aTollGateNumber
        /// </summary>
        public int aTollGateNumber
        {
            get { return this.fTollGateNumber; }
            set {  this.fTollGateNumber = value; }
        }

        /// <summary>
        /// Gets or sets the aLaneNo
        /// </summary>
        public int aLaneNo
        {
            get { return this.fLaneNo; }
            set { this.fLaneNo = value; }
        }

        /// <summary>
        /// Gets or sets the aTimeStamp
        /// </summary>
        public DateTimeOffset aTimeStamp
        {
            get { return this.fTimeStamp; }
            set { this.fTimeStamp = value; }
        }

        /// <summary>
        /// Gets or sets the aMaxAxleNo
        /// </summary>
        public int aMaxAxleNo
        {
            get { return this.fMaxAxleNo; }
            set { this.fMaxAxleNo = value; }
        }

        /// <summary>
        /// Gets or sets the aMaxAxleLoad
        /// </summary>
        public string aMaxAxleLoad
        {
            get { return this.fMaxAxleLoad; }
            set { this.fMaxAxleLoad = value; }
        }

        /// <summary>
        /// Gets or sets the aTotalWeight
        /// </summary>
        public string aTotalWeight
        {
            get { return this.fTotalWeight; }
            set { this.fTotalWeight = value; }
        }

        /// <summary>
        /// Gets or sets the aAxleNo
        /// </summary>
        public int aAxleNo
        {
            get { return this.fAxleNo; }
            set { this.fAxleNo = value; }
        }

        /// <summary>
        /// Gets or sets the aPlateNo
        /// </summary>
        public string aPlateNo
        {
            get { return this.fPlateNo; }
            set { this.fPlateNo = value; }
        }

        /// <summary>
        /// Gets or sets the aType
        /// </summary>
        public string aType
        {
            get { return this.fType; }
            set { this.fType = value; }
        }
    }
}
