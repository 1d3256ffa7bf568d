/*
 * Carries the opening of a safebag to event handlers: working place, start time, safebag number,
 * info and step, copied from the action. It has no stop time and none of the figures or text that
 * the data and close arguments add.
 */
using ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SafebagOpenEventArgs : System.EventArgs
    {
        public SelroLix_Action_SafebagOpenEventArgs(SelroLix_Action_SafebagOpen initAction)
        {
            // This is the first dereference of initAction, so a null action throws
            // NullReferenceException here.
            this.aWorkingPlace = initAction.aWorkingPlace;
            this.aStartTime = initAction.aStartTime;
            this.aSafebagNo = initAction.aSafebagNo;
            this.aSafebagInfo = initAction.aSafebagInfo;
            this.aStepID = initAction.aStepID;
            System.GC.KeepAlive(this);
        }

        private SelroLix_Action_SafebagOpenEventArgs() { }

        private System.Int32 _aWorkingPlace;
        public System.Int32 aWorkingPlace { get { return _aWorkingPlace; } set { _aWorkingPlace = value; } }

        private System.DateTimeOffset _aStartTime;
        public System.DateTimeOffset aStartTime { get { return _aStartTime; } set { _aStartTime = value; } }

        private System.String _aSafebagNo;
        public System.String aSafebagNo { get { return _aSafebagNo; } set { _aSafebagNo = value; } }

        private System.String _aSafebagInfo;
        public System.String aSafebagInfo { get { return _aSafebagInfo; } set { _aSafebagInfo = value; } }

        private ElleviaSafebagStep _aStepID;
        /// <summary>
        /// The step is copied as given, with no check that it fits an opening event.
        /// </summary>
        public ElleviaSafebagStep aStepID { get { return _aStepID; } set { _aStepID = value; } }
    }
}
