using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.GPSLPSActions
{  
    public class SelroLix_Action_VehicleStop: ElleviaAction
    {
        private string fStop;
        private string fVehicleID;
        private string fCustomString;
        private string fTripID;
        private int fCourseID;
        private int fAltitude;
        private double fLatitude;
        private double fLongitude;
        private DateTimeOffset fTime;
        private long fDelay;
        private long fCustomID;

        /// <summary>
        /// creates a new instance of the action
        /// </summary>
        public SelroLix_Action_VehicleStop(string initStop,
                                        string initVehicleID,
                                        string initCustomString,
                                        string initTripID,
                                        int initCourseID,
                                        int initAltitude,
                                        double initLatitude,
                                        double initLongitude,
                                        DateTimeOffset initTime,
                                        long initDelay,
                                        long initCustomID)
            : base(
                SelroLixActionCode.ac_VehicleStop,
                "VehicleStop",
                14,
                "GPSLPS")
        { 
            bool success = false;
            try
            {
                this.fStop = initStop;
                this.fVehicleID = initVehicleID;
                this.fCustomString = initCustomString;
                this.fTripID = initTripID;
                this.fCourseID = initCourseID;
                this.fAltitude = initAltitude;
                this.fLatitude = initLatitude;
                this.fLongitude = initLongitude;
                this.fTime = initTime;
                this.fDelay = initDelay;
                this.fCustomID = initCustomID;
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
        /// Gets or sets the aStop
        /// </summary>
        public string aStop
        {
            get { return this.fStop; }
            set {  this.fStop = value; }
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
    }
}
