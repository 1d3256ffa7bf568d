using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ATMActions
{
    /// <summary>
    /// not used anymore
    /// </summary>
    public class SelroLix_Action_ACSRawData : GngAction
    {
        /// <summary>
        /// Builds a raw data event. The time stamp is required, and the data string is stored
        /// unparsed.
        /// </summary>
        public SelroLix_Action_ACSRawData(string initACSName, DateTimeOffset initTimeStamp, string initACSData)
                : base(SelroLixActionCode.ac_ACSRawData, "ACSRawData", 6, "ATM") 
        {
            // Any failure during assignment disposes the half-built action before the exception
            // propagates.
            try
            {
                this.aACSName = initACSName;
                this.aTimeStamp = initTimeStamp;
                this.aACSData = initACSData;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }        
        }


        /// <summary>
        /// not used anymore
        /// </summary>
        public string aACSName { get; set; }

        /// <summary>
        /// not used anymore
        /// </summary>
        public DateTimeOffset aTimeStamp { get; set; }

        /// <summary>
        /// not used anymore
        /// </summary>
        public string aACSData { get; set; }

    } //  End of class SelroLix_Action_ACSRawData
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.ATMActions
