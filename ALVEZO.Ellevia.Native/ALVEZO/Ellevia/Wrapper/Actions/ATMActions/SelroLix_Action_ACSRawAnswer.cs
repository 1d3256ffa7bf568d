using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ATMActions
{
    /// <summary>
    /// not used anymore
    /// </summary>
    public class SelroLix_Action_ACSRawAnswer : GngAction
    {
        /// <summary>
        /// Builds a raw answer event. Unlike the access-control events, its time stamp is not
        /// nullable, so a time must always be supplied.
        /// </summary>
        public SelroLix_Action_ACSRawAnswer(string initACSName, DateTimeOffset initTimeStamp, string initACSData)
                : base(SelroLixActionCode.ac_ACSRawAnswer, "ACSRawAnswer", 6, "ATM") 
        {
            // If an assignment throws, the action is disposed and the exception is rethrown.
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

    } //  End of class SelroLix_Action_ACSRawAnswer
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.ATMActions
