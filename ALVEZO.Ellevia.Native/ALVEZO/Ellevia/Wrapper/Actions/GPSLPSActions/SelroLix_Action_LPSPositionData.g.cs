using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.GPSLPSActions
{  
    public class SelroLix_Action_LPSPositionData: ElleviaAction
    {
        private int fTagID;
        private string fScannerID;
        private long fX;
        private long fY;
        private Nullable<long> fZ;
        private Nullable<double> fLatitude;
        private Nullable<double> fLongitude;
        private int fAreaID;
        private Nullable<int> fCellID;
        private ElleviaPlcLpsStatus fStatus;
        private Nullable<DateTimeOffset> fTimeStamp;
        private string fData;
        private string fAreaName;

        /// <summary>
        /// creates a new instance of the action
        /// </summary>
        /// <param name="initX">
        /// 1/100 m
        /// </param>
        /// <param name="initY">
        /// 1/100 m
        /// </param>
        /// <param name="initZ">
        /// 1/100 m
        /// </param>
        public SelroLix_Action_LPSPositionData(int initTagID,
                                            string initScannerID,
                                            long initX,
                                            long initY,
                                            Nullable<long> initZ,
                                            Nullable<double> initLatitude,
                                            Nullable<double> initLongitude,
                                            int initAreaID,
                                            Nullable<int> initCellID,
                                            ElleviaPlcLpsStatus initStatus,
                                            Nullable<DateTimeOffset> initTimeStamp,
                                            string initData,
                                            string initAreaName)
            : base(
                SelroLixActionCode.ac_LPSPositionData,
                "LPSPositionData",
                14,
                "GPSLPS")
        { 
            bool success = false;
            try
            {
                this.fTagID = initTagID;
                this.fScannerID = initScannerID;
                this.fX = initX;
                this.fY = initY;
                this.fZ = initZ;
                this.fLatitude = initLatitude;
                this.fLongitude = initLongitude;
                this.fAreaID = initAreaID;
                this.fCellID = initCellID;
                this.fStatus = initStatus;
                this.fTimeStamp = initTimeStamp;
                this.fData = initData;
                this.fAreaName = initAreaName;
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
        /// Gets or sets the aTagID
        /// </summary>
        public int aTagID
        {
            get { return this.fTagID; }
            set {  this.fTagID = value; }
        }

        /// <summary>
        /// Gets or sets the aScannerID
        /// </summary>
        public string aScannerID
        {
            get { return this.fScannerID; }
            set { this.fScannerID = value; }
        }

        /// <summary>
        /// Gets or sets the aX
        /// </summary>
        public long aX
        {
            get { return this.fX; }
            set { this.fX = value; }
        }

        /// <summary>
        /// Gets or sets the aY
        /// </summary>
        public long aY
        {
            get { return this.fY; }
            set { this.fY = value; }
        }

        /// <summary>
        /// Gets or sets the aZ
        /// </summary>
        public Nullable<long> aZ
        {
            get { return this.fZ; }
            set { this.fZ = value; }
        }

        /// <summary>
        /// Gets or sets the aLatitude
        /// </summary>
        public Nullable<double> aLatitude
        {
            get { return this.fLatitude; }
            set { this.fLatitude = value; }
        }

        /// <summary>
        /// Gets or sets the aLongitude
        /// </summary>
        public Nullable<double> aLongitude
        {
            get { return this.fLongitude; }
            set { this.fLongitude = value; }
        }

        /// <summary>
        /// Gets or sets the aAreaID
        /// </summary>
        public int aAreaID
        {
            get { return this.fAreaID; }
            set { this.fAreaID = value; }
        }

        /// <summary>
        /// Gets or sets the aCellID
        /// </summary>
        public Nullable<int> aCellID
        {
            get { return this.fCellID; }
            set { this.fCellID = value; }
        }

        /// <summary>
        /// Gets or sets the aStatus
        /// </summary>
        public ElleviaPlcLpsStatus aStatus
        {
            get { return this.fStatus; }
            set { this.fStatus = value; }
        }

        /// <summary>
        /// Gets or sets the aTimeStamp
        /// </summary>
        public Nullable<DateTimeOffset> aTimeStamp
        {
            get { return this.fTimeStamp; }
            set { this.fTimeStamp = value; }
        }

        /// <summary>
        /// Gets or sets the aData
        /// </summary>
        public string aData
        {
            get { return this.fData; }
            set { this.fData = value; }
        }

        /// <summary>
        /// Gets or sets the aAreaName
        /// </summary>
        public string aAreaName
        {
            get { return this.fAreaName; }
            set { this.fAreaName = value; }
        }
    }
}
