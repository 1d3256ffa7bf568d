/*
 * Carries a safebag-close record to event handlers. The constructor copies working place, start
 * and stop times, safebag number and info, step, the nullable debit, total, difference and
 * has-difference values, and the notes, coins and cheques text from the action. It has the same
 * fields as the safebag data arguments plus a stop time.
 */
using ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SafebagCloseEventArgs : System.EventArgs
    {
        public SelroLix_Action_SafebagCloseEventArgs(SelroLix_Action_SafebagClose initAction)
        {
            this.aWorkingPlace = initAction.aWorkingPlace;
            this.aStartTime = initAction.aStartTime;
            this.aStopTime = initAction.aStopTime;
            this.aSafebagNo = initAction.aSafebagNo;
            this.aSafebagInfo = initAction.aSafebagInfo;
            this.aStepID = initAction.aStepID;
            // Debit, total, difference and has-difference are nullable, and the constructor copies
            // a null through as null.
            this.aDebit = initAction.aDebit;
            this.aTotal = initAction.aTotal;
            // Difference and has-difference are copied, not derived from debit and total, so
            // nothing here makes them agree: a debit of 100.0 with a total of 98.5 could arrive
            // with any difference.
            this.aDifference = initAction.aDifference;
            this.aHasDifference = initAction.aHasDifference;
            this.aNotes = initAction.aNotes;
            this.aCoins = initAction.aCoins;
            this.aCheques = initAction.aCheques;
            System.GC.KeepAlive(this);
        }

        private SelroLix_Action_SafebagCloseEventArgs() { }

        private System.Int32 _aWorkingPlace;
        public System.Int32 aWorkingPlace { get { return _aWorkingPlace; } set { _aWorkingPlace = value; } }

        private System.DateTimeOffset _aStartTime;
        public System.DateTimeOffset aStartTime { get { return _aStartTime; } set { _aStartTime = value; } }

        private System.DateTimeOffset _aStopTime;
        public System.DateTimeOffset aStopTime { get { return _aStopTime; } set { _aStopTime = value; } }

        private System.String _aSafebagNo;
        public System.String aSafebagNo { get { return _aSafebagNo; } set { _aSafebagNo = value; } }

        private System.String _aSafebagInfo;
        public System.String aSafebagInfo { get { return _aSafebagInfo; } set { _aSafebagInfo = value; } }

        private ElleviaSafebagStep _aStepID;
        public ElleviaSafebagStep aStepID { get { return _aStepID; } set { _aStepID = value; } }

        private System.Nullable<System.Double> _aDebit;
        public System.Nullable<System.Double> aDebit { get { return _aDebit; } set { _aDebit = value; } }

        private System.Nullable<System.Double> _aTotal;
        public System.Nullable<System.Double> aTotal { get { return _aTotal; } set { _aTotal = value; } }

        private System.Nullable<System.Double> _aDifference;
        public System.Nullable<System.Double> aDifference { get { return _aDifference; } set { _aDifference = value; } }

        private System.Nullable<System.Boolean> _aHasDifference;
        /// <summary>
        /// On a nullable bool, aHasDifference == true is false when the value is null, so that test
        /// treats null as no difference.
        /// </summary>
        public System.Nullable<System.Boolean> aHasDifference { get { return _aHasDifference; } set { _aHasDifference = value; } }

        private System.String _aNotes;
        public System.String aNotes { get { return _aNotes; } set { _aNotes = value; } }

        /// <summary>
        /// Coins and cheques are plain strings; any structure inside them is left for the handler
        /// to interpret.
        /// </summary>
        private System.String _aCoins;
        public System.String aCoins { get { return _aCoins; } set { _aCoins = value; } }

        private System.String _aCheques;
        public System.String aCheques { get { return _aCheques; } set { _aCheques = value; } }
    }
}
