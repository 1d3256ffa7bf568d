namespace ALVEZO.Ellevia.Wrapper.Actions.SkiDataActions
{  
    /// <summary>
    /// ALVEZO internal action
    /// </summary>
    public class SelroLix_Action_SkidataControl: ElleviaAction
    {
        private string fInterfaceName;
        private ElleviaPlcSkidataControl fData;

        /// <summary>
        /// creates a new instance of the action
        /// </summary>
        public SelroLix_Action_SkidataControl(string initInterfaceName,
                                           ElleviaPlcSkidataControl initData)
            : base(
                SelroLixActionCode.ac_SkidataControl,
                "SkidataControl",
                13,
                "SkiData")
        { 
            bool success = false;
            try
            {
                this.fInterfaceName = initInterfaceName;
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
        /// Gets or sets the aInterfaceName
        /// </summary>
        public string aInterfaceName
        {
            get { return this.fInterfaceName; }
            set {  this.fInterfaceName = value; }
        }

        /// <summary>
        /// Gets or sets the aData
        /// </summary>
        public ElleviaPlcSkidataControl aData
        {
            get { return this.fData; }
            set { this.fData = value; }
        }
    }
}
