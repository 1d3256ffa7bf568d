/*
 * Copies the four values of a set-device-output action into an EventArgs object for handlers:
 * interface ID, device address, output and state. The constructor reads each value from the
 * action, so a null action throws before any field is set.
 */
using ALVEZO.Ellevia.Wrapper.Actions.PPActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_PPSetDeviceOutputEventArgs : System.EventArgs
    {
        public SelroLix_Action_PPSetDeviceOutputEventArgs(SelroLix_Action_PPSetDeviceOutput initAction)
        {
            this.aInterfaceID = initAction.aInterfaceID;
            this.aDeviceAddress = initAction.aDeviceAddress;
            this.aOutput = initAction.aOutput;
            this.aState = initAction.aState;
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Callable only from inside the class, so outside code must supply an action.
        /// </summary>
        private SelroLix_Action_PPSetDeviceOutputEventArgs() { }

        private string _aInterfaceID;
        public string aInterfaceID { get { return _aInterfaceID; } set { _aInterfaceID = value; } }

        private System.Int32 _aDeviceAddress;
        public System.Int32 aDeviceAddress { get { return _aDeviceAddress; } set { _aDeviceAddress = value; } }

        private System.Int32 _aOutput;
        public System.Int32 aOutput { get { return _aOutput; } set { _aOutput = value; } }

        /// <summary>
        /// The state uses the same ElleviaPPAlarmState enum as the alarm events, so handlers can
        /// compare the two directly.
        /// </summary>
        private ElleviaPPAlarmState _aState;
        /// <summary>
        /// The setter replaces only this object's copy; the source action keeps its own state.
        /// </summary>
        public ElleviaPPAlarmState aState { get { return _aState; } set { _aState = value; } }
    }
}
