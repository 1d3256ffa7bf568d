/*
 * Carries the fields of a card-reader notification action as event data. The constructor reads all
 * eight values from the action once, in declaration order. After that the properties are plain
 * get/set pairs with no validation, so handlers see exactly what the action held at construction
 * unless someone assigns a property later.
 */
using ALVEZO.Ellevia.Wrapper.Actions.SMSActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SMSCardReaderNotificationEventArgs: EventArgs
    {
        private GngSMSAccessResult _aAccessResult;
        public GngSMSAccessResult aAccessResult
        {
            get { return this._aAccessResult; }
            set { this._aAccessResult = value; }
        }

        /// <summary>
        /// Declared nullable, so it holds null whenever the action's aErrorCode is null.
        /// </summary>
        private GngSMSCardReaderError? _aErrorCode;
        public GngSMSCardReaderError? aErrorCode
        {
            get { return this._aErrorCode; }
            set { this._aErrorCode = value; }
        }

        private long _aCardNumber;
        public long aCardNumber
        {
            get { return this._aCardNumber; }
            set { this._aCardNumber = value; }
        }

        private string _aDeviceName;
        public string aDeviceName
        {
            get { return this._aDeviceName; }
            set { this._aDeviceName = value; }
        }

        private int _aDeviceID;
        public int aDeviceID
        {
            get { return this._aDeviceID; }
            set { this._aDeviceID = value; }
        }

        private DateTimeOffset _aTime;
        public DateTimeOffset aTime
        {
            get { return this._aTime; }
            set { this._aTime = value; }
        }

        private string _aServerHost;
        public string aServerHost
        {
            get { return this._aServerHost; }
            set { this._aServerHost = value; }
        }

        private int _aActionID;
        public int aActionID
        {
            get { return this._aActionID; }
            set { this._aActionID = value; }
        }
    

        /// <summary>
        /// Reads each property of initAction once. DateTimeOffset and the numeric fields are copied
        /// by value, so later changes to the action do not show up in this instance.
        /// </summary>
        public SelroLix_Action_SMSCardReaderNotificationEventArgs(SelroLix_Action_SMSCardReaderNotification initAction)
        {
            this.aAccessResult = initAction.aAccessResult;
            this.aErrorCode = initAction.aErrorCode;
            this.aCardNumber = initAction.aCardNumber;
            this.aDeviceName = initAction.aDeviceName;
            this.aDeviceID = initAction.aDeviceID;
            this.aTime = initAction.aTime;
            this.aServerHost = initAction.aServerHost;
            this.aActionID = initAction.aActionID;
            // GC.KeepAlive(this) keeps this instance reachable until this point in the
            // constructor.
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SMSCardReaderNotificationEventArgs() { }
    }
}
