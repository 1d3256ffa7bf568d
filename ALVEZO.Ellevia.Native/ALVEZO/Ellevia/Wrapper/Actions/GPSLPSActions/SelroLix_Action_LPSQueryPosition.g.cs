namespace ALVEZO.Ellevia.Wrapper.Actions.GPSLPSActions
{  
    public class SelroLix_Action_LPSQueryPosition: ElleviaAction
    {
        private int fTagID;
        private string fScannerID;
        private string fData;

        /// <summary>
        /// creates a new instance of the action
        /// </summary>
        public SelroLix_Action_LPSQueryPosition(int initTagID,
                                             string initScannerID,
                                             string initData)
            : base(
                SelroLixActionCode.ac_LPSQueryPosition,
                "LPSQueryPosition",
                14,
                "GPSLPS")
        { 
            bool success = false;
            try
            {
                this.fTagID = initTagID;
                this.fScannerID = initScannerID;
                this.fData = initData;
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
        /// Gets or sets the aData
        /// </summary>
        public string aData
        {
            get { return this.fData; }
            set { this.fData = value; }
        }
    }
}
