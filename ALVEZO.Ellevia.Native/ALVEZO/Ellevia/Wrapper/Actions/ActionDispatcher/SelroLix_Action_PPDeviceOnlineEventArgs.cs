/*
 * Snapshots the interface ID and device address of a device-online action into an EventArgs object
 * that event handlers receive.
 */
using ALVEZO.Ellevia.Wrapper.Actions.PPActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_PPDeviceOnlineEventArgs : System.EventArgs
    {
        public SelroLix_Action_PPDeviceOnlineEventArgs(SelroLix_Action_PPDeviceOnline initAction)
        {
            // Reads initAction without a null check, so a null action throws
            // NullReferenceException here.
            this.aInterfaceID = initAction.aInterfaceID;
            this.aDeviceAddress = initAction.aDeviceAddress;
            System.GC.KeepAlive(this);
        }

        private SelroLix_Action_PPDeviceOnlineEventArgs() { }

        private string _aInterfaceID;
        public string aInterfaceID { get { return _aInterfaceID; } set { _aInterfaceID = value; } }

        private System.Int32 _aDeviceAddress;
        public System.Int32 aDeviceAddress { get { return _aDeviceAddress; } set { _aDeviceAddress = value; } }
    }
}
