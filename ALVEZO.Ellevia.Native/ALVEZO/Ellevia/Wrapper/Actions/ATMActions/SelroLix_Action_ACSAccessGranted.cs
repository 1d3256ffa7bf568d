using System;
using System.Linq;

namespace ALVEZO.Ellevia.Wrapper.Actions.ATMActions
{
    /// <summary>
    /// A card has been granted access by access control
    /// </summary>
    public class SelroLix_Action_ACSAccessGranted : GngAction
    {
        /// <summary>
        /// Builds an access-granted event. It has the same fields as the access-denied event except
        /// the reason. A null time stamp is left for the server to fill in.
        /// </summary>
        public SelroLix_Action_ACSAccessGranted(string initACSName, int? initACSNo, long? initAccount, long? initBancCode, string initCardNo, DateTimeOffset? initTimeStamp)
                : base(SelroLixActionCode.ac_ACSAccessGranted, "ACSAccessGranted", 6, "ATM") 
        {
            // A failed assignment disposes the half-built action before rethrowing.
            try
            {
                this.aACSName = initACSName;
                this.aACSNo = initACSNo;
                this.aAccount = initAccount;
                this.aBancCode = initBancCode;
                this.aCardNo = initCardNo;
                // Null is stored as is, so the server can tell that the access control system
                // supplied no time.
                this.aTimeStamp = initTimeStamp;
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

    } //  End of class SelroLix_Action_ACSAccessGranted
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.ATMActions
