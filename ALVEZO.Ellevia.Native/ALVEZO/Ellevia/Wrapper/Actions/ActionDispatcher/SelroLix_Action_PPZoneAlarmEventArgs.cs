/*
 * Carries a zone alarm to event handlers, copying zone ID, interface ID, device address, cable
 * kind, subcell and state from the action. Unlike in the subcell alarm arguments, cable and
 * subcell are nullable here, so either may be null.
 */
using ALVEZO.Ellevia.Wrapper.Actions.PPActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_PPZoneAlarmEventArgs : System.EventArgs
    {
        public SelroLix_Action_PPZoneAlarmEventArgs(SelroLix_Action_PPZoneAlarm initAction)
        {
            this.aZoneID = initAction.aZoneID;
            this.aInterfaceID = initAction.aInterfaceID;
            this.aDeviceAddress = initAction.aDeviceAddress;
            this.aCable = initAction.aCable;
            this.aSubcell = initAction.aSubcell;
            this.aState = initAction.aState;
            System.GC.KeepAlive(this);
        }

        private SelroLix_Action_PPZoneAlarmEventArgs() { }

        private string _aZoneID;
        public string aZoneID { get { return _aZoneID; } set { _aZoneID = value; } }

        private string _aInterfaceID;
        public string aInterfaceID { get { return _aInterfaceID; } set { _aInterfaceID = value; } }

        private System.Int32 _aDeviceAddress;
        public System.Int32 aDeviceAddress { get { return _aDeviceAddress; } set { _aDeviceAddress = value; } }

        /// <summary>
        /// Null when no cable kind is set. Check HasValue first, because reading Value on null
        /// throws InvalidOperationException.
        /// </summary>
        private System.Nullable<ElleviaPPCableKind> _aCable;
        public System.Nullable<ElleviaPPCableKind> aCable { get { return _aCable; } set { _aCable = value; } }

        private System.Nullable<System.Int32> _aSubcell;
        /// <summary>
        /// May be null like the cable. A lifted comparison with an int, such as aSubcell == 3,
        /// gives false when it is null rather than throwing.
        /// </summary>
        public System.Nullable<System.Int32> aSubcell { get { return _aSubcell; } set { _aSubcell = value; } }

        private ElleviaPPAlarmState _aState;
        public ElleviaPPAlarmState aState { get { return _aState; } set { _aState = value; } }
    }
}
