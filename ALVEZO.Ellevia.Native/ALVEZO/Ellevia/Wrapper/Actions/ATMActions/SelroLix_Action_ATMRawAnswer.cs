using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ATMActions
{
    /// <summary>
    /// not used anymore
    /// </summary>
    public class SelroLix_Action_ATMRawAnswer : GngAction
    {
        /// <summary>
        /// Builds a raw ATM answer event. A time stamp is required, and the payload string is kept
        /// exactly as given.
        /// </summary>
        public SelroLix_Action_ATMRawAnswer(string initATMName, DateTimeOffset initTimeStamp, string initATMData)
                : base(SelroLixActionCode.ac_ATMRawAnswer, "ATMRawAnswer", 6, "ATM") 
        {
            // If an assignment throws, the action is disposed before rethrowing, so no half-built
            // action escapes.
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

    } //  End of class SelroLix_Action_ATMRawAnswer
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.ATMActions
