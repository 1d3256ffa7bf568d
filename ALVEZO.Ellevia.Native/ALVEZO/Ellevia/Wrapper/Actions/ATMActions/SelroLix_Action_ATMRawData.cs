using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ATMActions
{
    /// <summary>
    /// not used anymore
    /// </summary>
    public class SelroLix_Action_ATMRawData : GngAction
    {
        /// <summary>
        /// Builds a raw ATM data event. The time stamp cannot be null, and the data string is
        /// stored unparsed.
        /// </summary>
        public SelroLix_Action_ATMRawData(string initATMName, DateTimeOffset initTimeStamp, string initATMData)
                : base(SelroLixActionCode.ac_ATMRawData, "ATMRawData", 6, "ATM") 
        {
            // A failed assignment disposes the action and rethrows the original exception.
            try
            {
                this.aATMName = initATMName;
                this.aTimeStamp = initTimeStamp;
                this.aATMData = initATMData;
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
        public string aATMName { get; set; }

        /// <summary>
        /// not used anymore
        /// </summary>
        public DateTimeOffset aTimeStamp { get; set; }

        /// <summary>
        /// not used anymore
        /// </summary>
        public string aATMData { get; set; }

    } //  End of class SelroLix_Action_ATMRawData
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.ATMActions
