using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.GPSLPSActions
{  
    public class SelroLix_Action_VehicleMoving: ElleviaAction
    {
        private string fArea;
        private string fVehicleID;
        private string fCustomString;
        private string fTripID;
        private int fCourseID;
        private int fAltitude;
        private int fDistance;
        private double fLatitude;
        private double fLongitude;
        private int fSpeed;
        private DateTimeOffset fTime;
        private long fDelay;
        private long fCustomID;
        private ElleviaVehicleStatus fStatus;

        /// <summary>
        /// creates a new instance of the action
        /// </summary>
        public SelroLix_Action_VehicleMoving(string initArea,
                                          string initVehicleID,
                                          string initCustomString,
                                          string initTripID,
                                          int initCourseID,
                                          int initAltitude,
                                          int initDistance,
                                          double initLatitude,
                                          double initLongitude,
                                          int initSpeed,
                                          DateTimeOffset initTime,
                                          long initDelay,
                                          long initCustomID,
                                          ElleviaVehicleStatus initStatus)
            : base(
                SelroLixActionCode.ac_VehicleMoving,
                "VehicleMoving",
                14,
                "GPSLPS")
        { 
            bool success = false;
            try
            {
                this.fArea = initArea;
                this.fVehicleID = initVehicleID;
                this.fCustomString = initCustomString;
                this.fTripID = initTripID;
                this.fCourseID = initCourseID;
                this.fAltitude = initAltitude;
                this.fDistance = initDistance;
                this.fLatitude = initLatitude;
                this.fLongitude = initLongitude;
                this.fSpeed = initSpeed;
                this.fTime = initTime;
                this.fDelay = initDelay;
                this.fCustomID = initCustomID;
                this.fStatus = initStatus;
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
        /// Gets or sets the aArea
        /// </summary>
        public string aArea
        {
            get { return this.fArea; }
            set {  this.fArea = value; }
        }

        /// <summary>
        /// Gets or sets the aVehicleID
        /// </summary>
        public string aVehicleID
        {
            get { return this.fVehicleID; }
            set { this.fVehicleID = value; }
        }

        /// <summary>
        /// Gets or sets the aCustomString
        /// </summary>
        public string aCustomString
        {
            get { return this.fCustomString; }
            set { this.fCustomString = value; }
        }

        /// <summary>
        /// Gets or sets the aTripID
        /// </summary>
        public string aTripID
        {
            get { return this.fTripID; }
            set { this.fTripID = value; }
        }

        /// <summary>
        /// Gets or sets the aCourseID
        /// </summary>
        public int aCourseID
        {
            get { return this.fCourseID; }
            set { this.fCourseID = value; }
        }

        /// <summary>
        /// Gets or sets the aAltitude
        /// </summary>
        public int aAltitude
        {
            get { return this.fAltitude; }
            set { this.fAltitude = value; }
        }

        /// <summary>
        /// Gets or sets the aDistance
        /// </summary>
        public int aDistance
        {
            get { return this.fDistance; }
            set { this.fDistance = value; }
        }

        /// <summary>
        /// Gets or sets the aLatitude
        /// </summary>
        public double aLatitude
        {
            get { return this.fLatitude; }
            set { this.fLatitude = value; }
        }

        /// <summary>
        /// Gets or sets the aLongitude
        /// </summary>
        public double aLongitude
        {
            get { return this.fLongitude; }
            set { this.fLongitude = value; }
        }

        /// <summary>
        /// Gets or sets the aSpeed
        /// </summary>
        public int aSpeed
        {
            get { return this.fSpeed; }
            set { this.fSpeed = value; }
        }

        /// <summary>
        /// Gets or sets the aTime
        /// </summary>
        public DateTimeOffset aTime
        {
            get { return this.fTime; }
            set { this.fTime = value; }
        }

        /// <summary>
        /// Gets or sets the aDelay
        /// </summary>
        public long aDelay
        {
            get { return this.fDelay; }
            set { this.fDelay = value; }
        }

        /// <summary>
        /// Gets or sets the aCustomID
        /// </summary>
        public long aCustomID
        {
            get { return this.fCustomID; }
            set { this.fCustomID = value; }
        }

        /// <summary>
        /// Gets or sets the aStatus
        /// </summary>
        public ElleviaVehicleStatus aStatus
        {
            get { return this.fStatus; }
            set { this.fStatus = value; }
        }
    }
}
