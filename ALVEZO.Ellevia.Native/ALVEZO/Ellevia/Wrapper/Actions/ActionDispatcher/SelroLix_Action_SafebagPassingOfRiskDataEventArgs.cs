/*
 * Carries a passing-of-risk data record for a safebag to event handlers. The constructor copies
 * working place, start time, safebag number, info and step, two user IDs, a nullable tour number,
 * a target working place and a passing-of-risk type from the action. The start and stop arguments
 * share these fields, and only the stop arguments add a stop time.
 */
using ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SafebagPassingOfRiskDataEventArgs : System.EventArgs
    {
        public SelroLix_Action_SafebagPassingOfRiskDataEventArgs(SelroLix_Action_SafebagPassingOfRiskData initAction)
        {
            this.aWorkingPlace = initAction.aWorkingPlace;
            this.aStartTime = initAction.aStartTime;
            this.aSafebagNo = initAction.aSafebagNo;
            this.aSafebagInfo = initAction.aSafebagInfo;
            this.aStepID = initAction.aStepID;
            // The two user IDs are copied separately; this class does not require them to differ.
            this.aUserID1 = initAction.aUserID1;
            this.aUserID2 = initAction.aUserID2;
            this.aTourNumber = initAction.aTourNumber;
            this.aTargetWorkingPlace = initAction.aTargetWorkingPlace;
            this.aPassingOfRiskType = initAction.aPassingOfRiskType;
            System.GC.KeepAlive(this);
        }

        private SelroLix_Action_SafebagPassingOfRiskDataEventArgs() { }

        private System.Int32 _aWorkingPlace;
        public System.Int32 aWorkingPlace { get { return _aWorkingPlace; } set { _aWorkingPlace = value; } }

        private System.DateTimeOffset _aStartTime;
        public System.DateTimeOffset aStartTime { get { return _aStartTime; } set { _aStartTime = value; } }

        private System.String _aSafebagNo;
        public System.String aSafebagNo { get { return _aSafebagNo; } set { _aSafebagNo = value; } }

        private System.String _aSafebagInfo;
        public System.String aSafebagInfo { get { return _aSafebagInfo; } set { _aSafebagInfo = value; } }

        private ElleviaSafebagStep _aStepID;
        public ElleviaSafebagStep aStepID { get { return _aStepID; } set { _aStepID = value; } }

        private System.Int32 _aUserID1;
        public System.Int32 aUserID1 { get { return _aUserID1; } set { _aUserID1 = value; } }

        private System.Int32 _aUserID2;
        public System.Int32 aUserID2 { get { return _aUserID2; } set { _aUserID2 = value; } }

        private System.Nullable<System.Int32> _aTourNumber;
        /// <summary>
        /// Nullable. A null from the action stays null, and a lifted comparison with an int then
        /// yields false.
        /// </summary>
        public System.Nullable<System.Int32> aTourNumber { get { return _aTourNumber; } set { _aTourNumber = value; } }

        private System.String _aTargetWorkingPlace;
        /// <summary>
        /// Unlike the Int32 working place, the target working place is a string and is passed
        /// through without conversion.
        /// </summary>
        public System.String aTargetWorkingPlace { get { return _aTargetWorkingPlace; } set { _aTargetWorkingPlace = value; } }

        private System.String _aPassingOfRiskType;
        /// <summary>
        /// The passing-of-risk type is held as text rather than an enum, so handlers can only match
        /// it by string comparison.
        /// </summary>
        public System.String aPassingOfRiskType { get { return _aPassingOfRiskType; } set { _aPassingOfRiskType = value; } }
    }
}
