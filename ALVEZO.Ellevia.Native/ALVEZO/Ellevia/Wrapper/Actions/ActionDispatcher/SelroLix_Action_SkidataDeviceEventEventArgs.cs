/*
 * Event data for a device event on a named interface: the interface name, an int device ID and an
 * int event code, all copied from the action by the constructor. The two ints are kept as raw
 * numbers with no mapping or validation, so handlers must interpret the codes themselves.
 */
using ALVEZO.Ellevia.Wrapper.Actions.SkiDataActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SkidataDeviceEventEventArgs: EventArgs
    {
        private string _aInterfaceName;
        public string aInterfaceName
        {
            get { return this._aInterfaceName; }
            set { this._aInterfaceName = value; }
        }

        private int _aDeviceID;
        public int aDeviceID
        {
            get { return this._aDeviceID; }
            set { this._aDeviceID = value; }
        }

        private int _aEventCode;
        public int aEventCode
        {
            get { return this._aEventCode; }
            set { this._aEventCode = value; }
        }
    

        public SelroLix_Action_SkidataDeviceEventEventArgs(SelroLix_Action_SkidataDeviceEvent initAction)
        {
            this.aInterfaceName = initAction.aInterfaceName;
            this.aDeviceID = initAction.aDeviceID;
            this.aEventCode = initAction.aEventCode;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SkidataDeviceEventEventArgs() { }
    }
}
