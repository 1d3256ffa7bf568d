/*
 * Carries a safebag data record to event handlers, with the same fields as the close arguments
 * except the stop time. It copies working place, start time, safebag number and info, step, the
 * nullable debit, total, difference and has-difference values, and the notes, coins and cheques
 * text.
 */
using ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SafebagDataEventArgs : System.EventArgs
    {
        public SelroLix_Action_SafebagDataEventArgs(SelroLix_Action_SafebagData initAction)
        {
            this.aWorkingPlace = initAction.aWorkingPlace;
            this.aStartTime = initAction.aStartTime;
            this.aSafebagNo = initAction.aSafebagNo;
            this.aSafebagInfo = initAction.aSafebagInfo;
            this.aStepID = initAction.aStepID;
            // The four nullable values keep a null from the action, so a record can arrive with
            // only some figures filled in.
            this.aDebit = initAction.aDebit;
            this.aTotal = initAction.aTotal;
            this.aDifference = initAction.aDifference;
            this.aHasDifference = initAction.aHasDifference;
            this.aNotes = initAction.aNotes;
            this.aCoins = initAction.aCoins;
            this.aCheques = initAction.aCheques;
            // GC.KeepAlive keeps the instance reachable up to this point, after all twelve copies.
            System.GC.KeepAlive(this);
        }

        private SelroLix_Action_SafebagDataEventArgs() { }

        private System.Int32 _aWorkingPlace;
        /// <summary>
        /// Working place is an Int32 here, while the passing-of-risk arguments carry the target
        /// working place as a string.
        /// </summary>
        public System.Int32 aWorkingPlace { get { return _aWorkingPlace; } set { _aWorkingPlace = value; } }

        private System.DateTimeOffset _aStartTime;
        public System.DateTimeOffset aStartTime { get { return _aStartTime; } set { _aStartTime = value; } }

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
        /// <summary>
        /// Taken from the action as given; this class never computes it from debit and total.
        /// </summary>
        public System.Nullable<System.Double> aDifference { get { return _aDifference; } set { _aDifference = value; } }

        private System.Nullable<System.Boolean> _aHasDifference;
        /// <summary>
        /// A plain if on a bool? does not compile, so compare with == true, which treats null as
        /// false.
        /// </summary>
        public System.Nullable<System.Boolean> aHasDifference { get { return _aHasDifference; } set { _aHasDifference = value; } }

        private System.String _aNotes;
        public System.String aNotes { get { return _aNotes; } set { _aNotes = value; } }

        private System.String _aCoins;
        public System.String aCoins { get { return _aCoins; } set { _aCoins = value; } }

        private System.String _aCheques;
        public System.String aCheques { get { return _aCheques; } set { _aCheques = value; } }
    }
}
