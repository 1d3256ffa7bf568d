using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.ATMActions
{
    /// <summary>
    /// An ATM transaction has started or ended
    /// </summary>
    public class SelroLix_Action_ATMTransaction : GngAction
    {
        /// <summary>
        /// Builds a transaction start or end event. initPhotostep is stored without checking, and
        /// only -1, 0 and 1 are documented. For example, 0 with initNewTransaction false captures
        /// no photo. All identifiers, amounts and time stamps may be null.
        /// </summary>
        public SelroLix_Action_ATMTransaction(string initATMName, [MarshalAs(UnmanagedType.U1)] bool initNewTransaction, int initPhotostep, int? initATMNo, long? initAccount, long? initBancCode, string initCardNo, long? initTAN1, long? initTAN2, DateTimeOffset? initTimeStamp1, DateTimeOffset? initTimeStamp2, double? initAmount, string initCurrency)
                : base(SelroLixActionCode.ac_ATMTransaction, "ATMTransaction", 6, "ATM") 
        {
            // If any assignment throws, the half-built action is disposed and the exception is
            // rethrown.
            try
            {
                this.aATMName = initATMName;
                // True marks a new transaction and false marks its end. Together with aPhotostep,
                // this decides whether a photo is taken.
                this.aNewTransaction = initNewTransaction;
                this.aPhotostep = initPhotostep;
                this.aATMNo = initATMNo;
                this.aAccount = initAccount;
                this.aBancCode = initBancCode;
                this.aCardNo = initCardNo;
                this.aTAN1 = initTAN1;
                this.aTAN2 = initTAN2;
                this.aTimeStamp1 = initTimeStamp1;
                this.aTimeStamp2 = initTimeStamp2;
                // The amount is a nullable double, so null means it is not available, which is
                // different from 0.0. aCurrency is stored separately and is not checked against
                // the amount.
                this.aAmount = initAmount;
                this.aCurrency = initCurrency;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }        
        }


        /// <summary>
        /// Name of ATM
        /// </summary>
        public string aATMName { get; set; }

        /// <summary>
        /// new transaction or end of transaction
        /// </summary>
        public bool aNewTransaction { get; set; }

        /// <summary>
        /// The photostep defines, which events will cause a photo capture. At the moment only -1, 0 and 1 are used. 0 will only cause a photo, when the new transaction starts. 1 will cause a photo, when the new transaction or the end of transaction occur. -1 will cause no photo at all.
        /// </summary>
        public int aPhotostep { get; set; }

        /// <summary>
        /// ATM number if available
        /// </summary>
        public int? aATMNo { get; set; }

        /// <summary>
        /// account number or NULL if not available
        /// </summary>
        public long? aAccount { get; set; }

        /// <summary>
        /// banc sort code
        /// </summary>
        public long? aBancCode { get; set; }

        /// <summary>
        /// card number or NULL if not available
        /// </summary>
        public string aCardNo { get; set; }

        /// <summary>
        /// transaction number 1 or NULL if not available
        /// </summary>
        public long? aTAN1 { get; set; }

        /// <summary>
        /// transaction number 2 or NULL if not available
        /// </summary>
        public long? aTAN2 { get; set; }

        /// <summary>
        /// time stamp for start of transaction or NULL if not available
        /// </summary>
        public DateTimeOffset? aTimeStamp1 { get; set; }

        /// <summary>
        /// time stamp for end of transaction or NULL if not available
        /// </summary>
        public DateTimeOffset? aTimeStamp2 { get; set; }

        /// <summary>
        /// amount of money that has been transfered if available
        /// </summary>
        public double? aAmount { get; set; }

        /// <summary>
        /// currency of the transfered amount if available
        /// </summary>
        public string aCurrency { get; set; }

    } //  End of class SelroLix_Action_ATMTransaction
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.ATMActions
