using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.LogisticActions
{  
    /// <summary>
    /// is triggered when a vehicle is allowed to enter the premises. In this case the
    /// The license plate recognition module does not have to export the license plate, as this
    /// Is automatically fetched from the GEUTEBRÜCK database. But it must be over
    /// Set the parameter fDirection transmit the actual direction of travel of the vehicle.
    /// Must be passed.
    /// </summary>
    public class SelroLix_Action_GSCSVehicleAccessGranted: ElleviaAction
    {
        private int fSequenceID;
        private string fPlateNo;
        private DateTimeOffset fTimeStamp;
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
        /// <param name="initCompanyCategory">
        /// company category
        /// </param>
        /// <param name="initCompanyName">
        /// name of the GSCS contractor 
        ///             </param>
        /// <param name="initReason">
        /// reason for the release
        /// </param>
        /// <param name="initTrafficLane">
        /// number of the traffic lane
        /// </param>
        /// <param name="initChannel">
        /// image input (WBV in traffic area) triggers this action
        /// </param>
        public SelroLix_Action_GSCSVehicleAccessGranted(int initSequenceID,
                                                     string initPlateNo,
                                                     DateTimeOffset initTimeStamp,
                                                     string initCompanyCategory,
                                                     string initCompanyName,
                                                     string initReason,
                                                     string initTrafficLane,
                                                     ElleviaMediaChannelID initChannel,
                                                     Nullable<ElleviaTrafficDirection> initDirection)
            : base(
                SelroLixActionCode.ac_GSCSVehicleAccessGranted,
                "GSCSVehicleAccessGranted",
                15,
                "Logistic")
        { 
            bool success = false;
            try
            {
                this.fSequenceID = initSequenceID;
                this.fPlateNo = initPlateNo;
                this.fTimeStamp = initTimeStamp;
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
