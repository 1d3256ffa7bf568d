namespace ALVEZO.Ellevia.Wrapper.Actions.SkiDataActions
{  
    /// <summary>
    /// ALVEZO internal action
    /// </summary>
    public class SelroLix_Action_SkidataTransaction: ElleviaAction
    {
        private string fInterfaceName;
        private ElleviaPlcSkidataMsgCodeTransaction fMessageCode;
        private string fTranscactionID;
        private int fCarParkNo;
        private int fDeviceID;

        /// <summary>
        /// creates a new instance of the action
        /// </summary>
        public SelroLix_Action_SkidataTransaction(string initInterfaceName,
                                               ElleviaPlcSkidataMsgCodeTransaction initMessageCode,
                                               string initTranscactionID,
                                               int initCarParkNo,
                                               int initDeviceID)
            : base(
                SelroLixActionCode.ac_SkidataTransaction,
                "SkidataTransaction",
                13,
                "SkiData")
        { 
            bool success = false;
            try
            {
                this.fInterfaceName = initInterfaceName;
                this.fMessageCode = initMessageCode;
                this.fTranscactionID = initTranscactionID;
                this.fCarParkNo = initCarParkNo;
                this.fDeviceID = initDeviceID;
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
        /// Gets or sets the aInterfaceName
        /// </summary>
        public string aInterfaceName
        {
            get { return this.fInterfaceName; }
            set {  this.fInterfaceName = value; }
        }

        /// <summary>
        /// Gets or sets the aMessageCode
        /// </summary>
        public ElleviaPlcSkidataMsgCodeTransaction aMessageCode
        {
            get { return this.fMessageCode; }
            set { this.fMessageCode = value; }
        }

        /// <summary>
        /// Gets or sets the aTranscactionID
        /// </summary>
        public string aTranscactionID
        {
            get { return this.fTranscactionID; }
            set { this.fTranscactionID = value; }
        }

        /// <summary>
        /// Gets or sets the aCarParkNo
        /// </summary>
        public int aCarParkNo
        {
            get { return this.fCarParkNo; }
            set { this.fCarParkNo = value; }
        }

        /// <summary>
        /// Gets or sets the aDeviceID
        /// </summary>
        public int aDeviceID
        {
            get { return this.fDeviceID; }
            set { this.fDeviceID = value; }
        }
    }
}
