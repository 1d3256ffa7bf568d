namespace ALVEZO.Ellevia.Wrapper.Actions.SkiDataActions
{  
    /// <summary>
    /// ALVEZO internal action
    /// </summary>
    public class SelroLix_Action_SkidataDeviceEvent: ElleviaAction
    {
        private string fInterfaceName;
        private int fDeviceID;
        private int fEventCode;

        /// <summary>
        /// creates a new instance of the action
        /// </summary>
        public SelroLix_Action_SkidataDeviceEvent(string initInterfaceName,
                                               int initDeviceID,
                                               int initEventCode)
            : base(
                SelroLixActionCode.ac_SkidataDeviceEvent,
                "SkidataDeviceEvent",
                13,
                "SkiData")
        { 
            bool success = false;
            try
            {
                this.fInterfaceName = initInterfaceName;
                this.fDeviceID = initDeviceID;
                this.fEventCode = initEventCode;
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
        /// Gets or sets the aDeviceID
        /// </summary>
        public int aDeviceID
        {
            get { return this.fDeviceID; }
            set { this.fDeviceID = value; }
        }

        /// <summary>
        /// Gets or sets the aEventCode
        /// </summary>
        public int aEventCode
        {
            get { return this.fEventCode; }
            set { this.fEventCode = value; }
        }
    }
}
