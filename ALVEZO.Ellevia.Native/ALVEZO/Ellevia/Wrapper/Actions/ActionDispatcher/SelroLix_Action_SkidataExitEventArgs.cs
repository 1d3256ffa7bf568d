/*
 * Event data for an exit message on a named interface: interface name, exit message code,
 * transaction ID, car park number and device ID, copied one to one from the action by the
 * constructor. The numbers are stored as raw ints without range checks.
 */
using ALVEZO.Ellevia.Wrapper.Actions.SkiDataActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SkidataExitEventArgs: EventArgs
    {
        private string _aInterfaceName;
        public string aInterfaceName
        {
            get { return this._aInterfaceName; }
            set { this._aInterfaceName = value; }
        }

        private GngPlcSkidataMsgCodeExit _aMessageCode;
        public GngPlcSkidataMsgCodeExit aMessageCode
        {
            get { return this._aMessageCode; }
            set { this._aMessageCode = value; }
        }

        private string _aTranscactionID;
        public string aTranscactionID
        {
            get { return this._aTranscactionID; }
            set { this._aTranscactionID = value; }
        }

        private int _aCarParkNo;
        public int aCarParkNo
        {
            get { return this._aCarParkNo; }
            set { this._aCarParkNo = value; }
        }

        private int _aDeviceID;
        public int aDeviceID
        {
            get { return this._aDeviceID; }
            set { this._aDeviceID = value; }
        }
    

        /// <summary>
        /// Copies the five values in declaration order, then keeps the instance reachable until the
        /// constructor ends. The private parameterless constructor below is the only other
        /// constructor.
        /// </summary>
        public SelroLix_Action_SkidataExitEventArgs(SelroLix_Action_SkidataExit initAction)
        {
            this.aInterfaceName = initAction.aInterfaceName;
            this.aMessageCode = initAction.aMessageCode;
            this.aTranscactionID = initAction.aTranscactionID;
            this.aCarParkNo = initAction.aCarParkNo;
            this.aDeviceID = initAction.aDeviceID;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SkidataExitEventArgs() { }
    }
}
