using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.LogisticActions
{  
    /// <summary>
    /// is triggered when a vehicle is in the premises for so long that it is
    /// the time of validity of its entry authorization expires. In such a
    /// Case the license plate recognition module does not export the license plate
    /// since the vehicle is already in the system. Over the export of
    /// fDirection must also specify the ride direction of the vehicle.
    /// </summary>
    public class SelroLix_Action_GSCSVehicleAccessExpired: ElleviaAction
    {
        private int fSequenceID;
        private string fPlateNo;
        private DateTimeOffset fTimeStamp;
        private DateTimeOffset fExpiringTime;
        private string fCompanyCategory;
        private string fCompanyName;
        private string fReason;
        private string fTrafficLane;
        private ElleviaMediaChannelID fChannel;
        private Nullable<ElleviaTrafficDirection> fDirection;

        /// <summary>
        /// creates a new instance of the action
        /// </summary>
        /// <param name="initPlateNo">
        /// vehicle license plate
        /// </param>
        /// <param name="initTimeStamp">
        /// time of the event
        /// </param>
        /// <param name="initExpiringTime">
        /// time when the access of the vehicle expires
        /// </param>
        /// <param name="initCompanyCategory">
        /// company category
        /// </param>
        /// <param name="initCompanyName">
        /// name of the GSCS contractor 
        ///             </param>
        /// <param name="initReason">
        /// reason for the blockade / expiration of the time limitation
        /// </param>
        /// <param name="initTrafficLane">
        /// number of the traffic lane
        /// </param>
        /// <param name="initChannel">
        /// image input (WBV in traffic space) triggers this action and subsequent
        ///                 Subsequent combination state in the database for fDirection
        /// </param>
        public SelroLix_Action_GSCSVehicleAccessExpired(int initSequenceID,
                                                     string initPlateNo,
                                                     DateTimeOffset initTimeStamp,
                                                     DateTimeOffset initExpiringTime,
                                                     string initCompanyCategory,
                                                     string initCompanyName,
                                                     string initReason,
                                                     string initTrafficLane,
                                                     ElleviaMediaChannelID initChannel,
                                                     Nullable<ElleviaTrafficDirection> initDirection)
            : base(
                SelroLixActionCode.ac_GSCSVehicleAccessExpired,
                "GSCSVehicleAccessExpired",
                15,
                "Logistic")
        { 
            bool success = false;
            try
            {
                this.fSequenceID = initSequenceID;
                this.fPlateNo = initPlateNo;
                this.fTimeStamp = initTimeStamp;
                this.fExpiringTime = initExpiringTime;
                this.fCompanyCategory = initCompanyCategory;
                this.fCompanyName = initCompanyName;
                this.fReason = initReason;
                this.fTrafficLane = initTrafficLane;
                this.fChannel = initChannel;
                this.fDirection = initDirection;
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
        /// Gets or sets the aSequenceID
        /// </summary>
        public int aSequenceID
        {
            get { return this.fSequenceID; }
            set {  this.fSequenceID = value; }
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
        /// Gets or sets the aTimeStamp
        /// </summary>
        public DateTimeOffset aTimeStamp
        {
            get { return this.fTimeStamp; }
            set { this.fTimeStamp = value; }
        }

        /// <summary>
        /// Gets or sets the aExpiringTime
        /// </summary>
        public DateTimeOffset aExpiringTime
        {
            get { return this.fExpiringTime; }
            set { this.fExpiringTime = value; }
        }

        /// <summary>
        /// Gets or sets the aCompanyCategory
        /// </summary>
        public string aCompanyCategory
        {
            get { return this.fCompanyCategory; }
            set { this.fCompanyCategory = value; }
        }

        /// <summary>
        /// Gets or sets the aCompanyName
        /// </summary>
        public string aCompanyName
        {
            get { return this.fCompanyName; }
            set { this.fCompanyName = value; }
        }

        /// <summary>
        /// Gets or sets the aReason
        /// </summary>
        public string aReason
        {
            get { return this.fReason; }
            set { this.fReason = value; }
        }

        /// <summary>
        /// Gets or sets the aTrafficLane
        /// </summary>
        public string aTrafficLane
        {
            get { return this.fTrafficLane; }
            set { this.fTrafficLane = value; }
        }

        /// <summary>
        /// Gets or sets the aChannel
        /// </summary>
        public ElleviaMediaChannelID aChannel
        {
            get { return this.fChannel; }
            set { this.fChannel = value; }
        }

        /// <summary>
        /// Gets or sets the aDirection
        /// </summary>
        public Nullable<ElleviaTrafficDirection> aDirection
        {
            get { return this.fDirection; }
            set { this.fDirection = value; }
        }
    }
}
