using System;
using System.Linq;

namespace ALVEZO.Ellevia.Wrapper.Actions.ATMActions
{
    /// <summary>
    /// A card has been denied by access control
    /// </summary>
    public class SelroLix_Action_ACSAccessDenied : GngAction
    {
        /// <summary>
        /// Builds an access-denied event in the ATM category. Every identifying value is nullable
        /// and is stored as given. A null initTimeStamp means the server assigns the time.
        /// </summary>
        public SelroLix_Action_ACSAccessDenied(string initACSName, int? initACSNo, long? initAccount, long? initBancCode, string initCardNo, DateTimeOffset? initTimeStamp, int? initReason)
                : base(SelroLixActionCode.ac_ACSAccessDenied, "ACSAccessDenied", 6, "ATM") 
        {
            // If any assignment throws, the action is disposed and the exception is rethrown.
            try
            {
                this.aACSName = initACSName;
                this.aACSNo = initACSNo;
                this.aAccount = initAccount;
                this.aBancCode = initBancCode;
                this.aCardNo = initCardNo;
                // Null is kept, not replaced with the current time here, because the server is
                // expected to stamp the event.
                this.aTimeStamp = initTimeStamp;
                // A null reason is kept as null rather than mapped to 0, so callers can tell "no
                // reason given" apart from reason 0.
                this.aReason = initReason;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }        
        }


        /// <summary>
        /// name of the access control system
        /// </summary>
        public string aACSName { get; set; }

        /// <summary>
        /// access control system number (for access control systems that support multiple device modules)
        /// </summary>
        public int? aACSNo { get; set; }

        /// <summary>
        /// account number
        /// </summary>
        public long? aAccount { get; set; }

        /// <summary>
        /// banc sort code
        /// </summary>
        public long? aBancCode { get; set; }

        /// <summary>
        /// card number
        /// </summary>
        public string aCardNo { get; set; }

        /// <summary>
        /// time stamp from the access control system or NULL when the time stamp should be created at the Gng server level
        /// </summary>
        public DateTimeOffset? aTimeStamp { get; set; }

        /// <summary>
        /// the reason why this card has been denied access.
        /// </summary>
        public int? aReason { get; set; }

    } //  End of class SelroLix_Action_ACSAccessDenied
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.ATMActions
