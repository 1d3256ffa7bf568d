/*
 * Carries a subcell alarm to event handlers. The constructor copies interface ID, device address,
 * cable kind, subcell and alarm state from the action, in that order, and none of these values is
 * nullable here.
 */
using ALVEZO.Ellevia.Wrapper.Actions.PPActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_PPSubcellAlarmEventArgs : System.EventArgs
    {
        public SelroLix_Action_PPSubcellAlarmEventArgs(SelroLix_Action_PPSubcellAlarm initAction)
        {
            this.aInterfaceID = initAction.aInterfaceID;
            this.aDeviceAddress = initAction.aDeviceAddress;
            this.aCable = initAction.aCable;
            this.aSubcell = initAction.aSubcell;
            this.aState = initAction.aState;
            // KeepAlive runs after all five copies, keeping the instance reachable until the
            // constructor finishes.
            System.GC.KeepAlive(this);
        }

        private SelroLix_Action_PPSubcellAlarmEventArgs() { }

        private string _aInterfaceID;
        public string aInterfaceID { get { return _aInterfaceID; } set { _aInterfaceID = value; } }

        private System.Int32 _aDeviceAddress;
        public System.Int32 aDeviceAddress { get { return _aDeviceAddress; } set { _aDeviceAddress = value; } }

        private ElleviaPPCableKind _aCable;
        /// <summary>
        /// Cable and subcell are required in this type, while the zone alarm arguments make the
        /// same two values nullable.
        /// </summary>
        public ElleviaPPCableKind aCable { get { return _aCable; } set { _aCable = value; } }

        private System.Int32 _aSubcell;
        public System.Int32 aSubcell { get { return _aSubcell; } set { _aSubcell = value; } }

        private ElleviaPPAlarmState _aState;
        public ElleviaPPAlarmState aState { get { return _aState; } set { _aState = value; } }
    }
}
