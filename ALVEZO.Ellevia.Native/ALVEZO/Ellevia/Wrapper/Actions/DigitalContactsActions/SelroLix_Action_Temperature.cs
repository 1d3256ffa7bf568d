namespace ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions
{
    /// <summary>
    /// A temperature value has been measured
    /// </summary>
    public class SelroLix_Action_Temperature : GngAction
    {
        /// <summary>
        /// Builds a temperature event in the DigitalContacts category. The value is stored as
        /// given, with no range check or unit conversion, and aID may be null or empty.
        /// </summary>
        public SelroLix_Action_Temperature(GngIODeviceType initSourceType, string initID, int initTemperatureValue)
                : base(SelroLixActionCode.ac_Temperature, "Temperature", 4, "DigitalContacts") 
        {
            // If any assignment throws, the partly built action is disposed before the exception
            // is rethrown, so a failed constructor leaves nothing behind for the caller to
            // release.
            try
            {
                this.aSourceType = initSourceType;
                this.aID = initID;
                this.aTemperatureValue = initTemperatureValue;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }        
        }


        /// <summary>
        /// type of IO device
        /// </summary>
        public GngIODeviceType aSourceType { get; set; }

        /// <summary>
        /// Name and Serial of the IO device
        /// </summary>
        public string aID { get; set; }

        /// <summary>
        /// measured temperature value
        /// </summary>
        public int aTemperatureValue { get; set; }

    } //  End of class SelroLix_Action_Temperature
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.DigitalContactsActions
