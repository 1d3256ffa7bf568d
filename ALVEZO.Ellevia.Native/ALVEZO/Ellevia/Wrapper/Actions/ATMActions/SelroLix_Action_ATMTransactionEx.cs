using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ATMActions
{
    /// <summary>
    /// ATM transaction information with additional information using the same field names as in GUARD
    /// </summary>
    public class SelroLix_Action_ATMTransactionEx : GngAction
    {
        /// <summary>
        /// Builds the extended transaction event. Unlike SelroLix_Action_ATMTransaction, the card
        /// number here is a nullable long rather than a string, so card numbers with leading zeros
        /// or letters cannot be represented.
        /// </summary>
        public SelroLix_Action_ATMTransactionEx(string initATMName, int? initATMNo, string initATMAction, string initLocation, DateTimeOffset? initTimeStamp, string initCurrency, string initBankName, long? initBankCode, long? initCardNo, int? initRecordNo, double? initAmount, double? initAvailableBalance, double? initCurrentBalance)
                : base(SelroLixActionCode.ac_ATMTransactionEx, "ATMTransactionEx", 6, "ATM") 
        {
            // If an assignment throws, the action is disposed before the exception propagates.
            try
            {
                this.aATMName = initATMName;
                this.aATMNo = initATMNo;
                this.aATMAction = initATMAction;
                this.aLocation = initLocation;
                this.aTimeStamp = initTimeStamp;
                this.aCurrency = initCurrency;
                this.aBankName = initBankName;
                this.aBankCode = initBankCode;
                // A null card number stays null and is not converted to 0.
                this.aCardNo = initCardNo;
                this.aRecordNo = initRecordNo;
                // The amount and both balances are independent nullable values and are never
                // derived from one another. Any of them may be null while the others are set.
                this.aAmount = initAmount;
                this.aAvailableBalance = initAvailableBalance;
                this.aCurrentBalance = initCurrentBalance;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }        
        }


        /// <summary>
        /// ATM name, may be empty
        /// </summary>
        public string aATMName { get; set; }

        /// <summary>
        /// ATM number, may be NULL
        /// </summary>
        public int? aATMNo { get; set; }

        /// <summary>
        /// a text string explaining what has been done
        /// </summary>
        public string aATMAction { get; set; }

        /// <summary>
        /// a free text string for location or NULL if not present
        /// </summary>
        public string aLocation { get; set; }

        /// <summary>
        /// time stamp for transaction or NULL if not available
        /// </summary>
        public DateTimeOffset? aTimeStamp { get; set; }

        /// <summary>
        /// Currency as string, maybe empty or NULL
        /// </summary>
        public string aCurrency { get; set; }

        /// <summary>
        /// Name of the bank, maybe empty or NULL
        /// </summary>
        public string aBankName { get; set; }

        /// <summary>
        /// bank code, maybe NULL
        /// </summary>
        public long? aBankCode { get; set; }

        /// <summary>
        /// card number, maybe NULL
        /// </summary>
        public long? aCardNo { get; set; }

        /// <summary>
        /// transaction number, maybe NULL
        /// </summary>
        public int? aRecordNo { get; set; }

        /// <summary>
        /// Amount of money in currency, maybe NULL
        /// </summary>
        public double? aAmount { get; set; }

        /// <summary>
        /// Available balance, maybe NULL
        /// </summary>
        public double? aAvailableBalance { get; set; }

        /// <summary>
        /// Current balance, maybe NULL
        /// </summary>
        public double? aCurrentBalance { get; set; }

    } //  End of class SelroLix_Action_ATMTransactionEx
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.ATMActions
